/*
 * Exercises the Schedule service's Agenda pass against the test database. Each test inserts tasks
 * and periodicities under keys made unique with a GUID fragment, runs one pass with Agenda.Correr,
 * reads LastRun and Message back through GetByChave, and purges its own rows in finally. The
 * second test holds a row lock from a separate MySQL connection so that one task's record is slow
 * to write. The third walks the manager's screens through Ecras to give an installed task a
 * periodicity and activate it, then runs a pass as a temporary station and restores everything it
 * changed.
 */
using System;
using System.Drawing;
using System.Linq;
using MySqlConnector;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.SIGE3.Gestor.Salas;
using QuabeLor.SIGE3.Gestor.Schedule;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J120: The scheduler of the Schedule service: each pass runs the active tasks whose periodicity is due and records
    /// the run (LastRun of the task and the periodicity, the outcome in Message).
    /// </summary>
    public class AgendaSchedulerTests
    {
        [Fact]
        public void UmaPassagemCorreATarefaDevidaERegistaOResultado()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            DateTime agora = Sige3AppBase.Now;
            // Three days back makes both tasks long unrun, so only Ativo decides which of them
            // runs.
            DateTime antes = agora.AddDays(-3);
            // Eight hex characters of a fresh GUID keep each run's keys distinct, so rows left by
            // an earlier run cannot collide.
            string chave = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var devida = new ScheduleTasks(database) { Nome = chave, Chave = chave, Ativo = true, LastRun = antes };
            var inativa = new ScheduleTasks(database) { Nome = chave + "i", Chave = chave + "i", Ativo = false, LastRun = antes };
            devida.Insert();
            inativa.Insert();
            // Every 5 minutes from today, last run 10 minutes ago: the period is overdue, so the
            // pass must run the task.
            var p1 = new SchedulePeriodicity(database)
            {
                refScheduleTask = devida.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5,
                Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            var p2 = new SchedulePeriodicity(database)
            {
                refScheduleTask = inativa.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5,
                Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            p1.Insert();
            p2.Insert();
            try
            {
                new Agenda().Correr();

                ScheduleTasks lida = ScheduleTasks.GetByChave(database, chave);
                Assert.True(lida.LastRun >= agora.AddMinutes(-1));
                // No Agenda routine has this key, so the pass records the unknown-task message and
                // still counts the task as run.
                Assert.Equal("Tarefa desconhecida: " + chave, lida.Message);
                // The periodicity's LastRun moves to the pass as well; without it the task would
                // look due again at once.
                Assert.True(SchedulePeriodicityList.GetByTask(devida.ID)[0].LastRun >= agora.AddMinutes(-1));
                // Right after the pass nothing is due, so IsTimeToRun returns null.
                Assert.Null(new TaskInfo(lida).IsTimeToRun());

                // The inactive task keeps its LastRun of three days ago, so it is older than two
                // days.
                Assert.True(ScheduleTasks.GetByChave(database, chave + "i").LastRun < agora.AddDays(-2));
            }
            finally
            {
                p1.Purge(); p2.Purge(); devida.Purge(); inativa.Purge();
            }
        }

        /// <summary>
        /// J120: the tasks of a pass are recorded as run at the pass's start, however long the tasks before them took, so
        /// that a task due each minute is due again at the next pass, a minute later.
        /// </summary>
        [Fact]
        public void AsTarefasDeUmaPassagemFicamCorridasAoInicioDaPassagem()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string chave = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var primeira = new ScheduleTasks(database) { Nome = chave + "a", Chave = chave + "a", Ativo = true };
            var segunda = new ScheduleTasks(database) { Nome = chave + "b", Chave = chave + "b", Ativo = true };
            foreach (var t in new[] { primeira, segunda })
            {
                t.Insert();
                // Each task is due every minute from today and has no LastRun yet, so both run at
                // the pass.
                new SchedulePeriodicity(database) { refScheduleTask = t.ID, Name = "1 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 1, Inicio = DateTime.Today }.Insert();
            }
            // The connection string is built from the same app settings as the test database, so
            // the lock is taken on the same rows but by another session.
            var s = System.Configuration.ConfigurationManager.AppSettings;
            using (var c = new MySqlConnection("Server=" + s["DBserver"] + ";Database=" + s["DBdatabase"] + ";User ID=" + s["DBUserID"] + ";Password=" + s["DBPassword"]))
            {
                // the first task's record waits two seconds on its row, held by another connection, as a long task would
                c.Open();
                MySqlTransaction bloqueio = c.BeginTransaction();
                // SELECT ... FOR UPDATE inside an open transaction locks the first task's row
                // until that transaction ends.
                var q = new MySqlCommand("SELECT * FROM tblScheduleTasks WHERE ScheduleTasksID = @id FOR UPDATE", c, bloqueio);
                q.Parameters.AddWithValue("@id", primeira.ID);
                q.ExecuteNonQuery();
                // The timer fires once after 2000 ms (a period of -1 stops it repeating) and rolls
                // back, freeing the row. Until then the pass waits on the first task's record.
                using (new System.Threading.Timer(x => bloqueio.Rollback(), null, 2000, -1))
                    new Agenda().Correr();
            }
            try
            {
                // Equal LastRun values show the time was taken once at the start of the pass; had
                // each record used its own write time, the first would end up later than the
                // second.
                Assert.Equal(ScheduleTasks.GetByChave(database, chave + "a").LastRun, ScheduleTasks.GetByChave(database, chave + "b").LastRun);
            }
            finally
            {
                foreach (var t in new[] { primeira, segunda })
                {
                    foreach (SchedulePeriodicity p in SchedulePeriodicityList.GetByTask(t.ID)) p.Purge();
                    t.Purge();
                }
            }
        }

        /// <summary>
        /// J302/J120: Sistema > Tarefas lists, inactive, each task that Agenda runs (its private methods but Executar), by
        /// its key, as the installation brings it; one given a periodicity (Periodicidades) and activated (Activar) there
        /// runs at the service's next pass; its row shows it active at once.
        /// </summary>
        [Fact]
        public void UmaTarefaDaInstalacaoAtivadaNoGestorCorreNoServico()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            // Every non-public instance method Agenda declares, except Executar and names starting
            // with "<", must have a task row keyed by the method's name. The method name is the
            // assert message, so a routine without a row is named when it fails.
            foreach (var m in typeof(Agenda).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (m.Name != "Executar" && !m.Name.StartsWith("<"))
                    Assert.True(ScheduleTasks.GetByChave(database, m.Name) != null, m.Name);
            ScheduleTasks tarefa = ScheduleTasks.GetByChave(database, "DashBoard");
            // The service works for its station; the dashboard figures are those of the station's establishment.
            var posto = new Posto(database) { Nome = "Agenda" + Guid.NewGuid().ToString("N").Substring(0, 8), refEstablecimento = Establecimento.GetDefaultEntidade().ID };
            posto.Insert();
            // The current computer is saved here and put back in finally, since Info.Computer is
            // shared by the whole test process.
            var antes = MioApplicationBase.Info.Computer;
            try
            {
                // Ecras.Correr opens the menu entry, then hands each screen to the next handler in
                // the order given, as that screen appears.
                Ecras.Correr(() => MenuGestor.GetEntrada("~Schedule.lvScheduleTask.ShowAll").Invoke(null, null),
                    Ecras.Em<lvScheduleTask>(lv =>
                    {
                        // Single finds the row by ID and throws if there is none. The task has to
                        // start inactive, as the installation brings it.
                        var linha = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((ScheduleTasks)r.DataBoundItem).ID == tarefa.ID);
                        Assert.False(((ScheduleTasks)linha.DataBoundItem).Ativo);
                        // Selecting the row makes Periodicidades open the periodicities of this
                        // task.
                        lv.Grid.CurrentCell = linha.Cells["Nome"];
                        Comando(lv, MioResources.Periodicidades);
                    }),
                    Ecras.Em<lvSchedulePeriodicity>(lv => Comando(lv, MioResources.Novo)),
                    Ecras.Em<ivSchedulePeriodicity>(iv =>
                    {
                        Ecras.Campo<TextBox>(iv, "txtNome").Text = "5 min";
                        // The combo box is set by value, the int of Minutos, not by its display
                        // text.
                        Ecras.Campo<ComboBox>(iv, "cmbTIpo").SelectedValue = (int)SchedulePeriodicityTypes.Minutos;
                        Ecras.Campo<NumericUpDown>(iv, "nudValor").Value = 5;
                        Ecras.Campo<DateTimePicker>(iv, "dtpInicio").Value = DateTime.Today;
                        // ValidateChildren pushes the typed values into the bound fields before Ok
                        // saves them.
                        iv.FindForm().ValidateChildren();
                        Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                    }),
                    Ecras.Em<lvSchedulePeriodicity>(lv => Ecras.Fechar(lv)),
                    Ecras.Em<lvScheduleTask>(lv =>
                    {
                        // the task's row is drawn again, and shows it active
                        var linha = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((ScheduleTasks)r.DataBoundItem).ID == tarefa.ID);
                        var redesenhada = Rectangle.Empty;
                        // Every rectangle the grid invalidates is merged into one, so the test can
                        // tell whether Activar repainted the Ativo cell.
                        lv.Grid.Invalidated += (s, e) => redesenhada = Rectangle.Union(redesenhada, e.InvalidRect);
                        lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == MioResources.Activar).PerformClick();
                        // The merged area must cover the Ativo cell's display rectangle, so the
                        // row shows active without reopening the list.
                        Assert.True(redesenhada.Contains(lv.Grid.GetCellDisplayRectangle(linha.Cells["Ativo"].ColumnIndex, linha.Index, false)));
                        Assert.Equal("True", linha.Cells["Ativo"].FormattedValue);
                        Ecras.Fechar(lv);
                    }));
                Assert.True(ScheduleTasks.GetByChave(database, "DashBoard").Ativo);

                // From here on the pass runs as the new station.
                MioApplicationBase.Info.Computer = posto;
                DateTime agora = Sige3AppBase.Now;
                new Agenda().Correr();
                ScheduleTasks corrida = ScheduleTasks.GetByChave(database, "DashBoard");
                Assert.True(corrida.LastRun >= agora.AddMinutes(-1));
                // "OK" shows the DashBoard routine itself ran and finished.
                Assert.Equal("OK", corrida.Message);
            }
            finally
            {
                MioApplicationBase.Info.Computer = antes;
                // The task row came with the installation, so it is only set inactive again and
                // stripped of the periodicities added on screen, not purged.
                tarefa.Ativo = false;
                tarefa.Update();
                foreach (SchedulePeriodicity p in SchedulePeriodicityList.GetByTask(tarefa.ID)) p.Purge();
                posto.Purge();
            }
        }

        /// <summary>
        /// Clicks the toolbar item whose text is nome through Ecras.Clicar. First throws if no item
        /// has that text.
        /// </summary>
        static void Comando(ListViewer v, string nome)
        {
            var item = v.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == nome);
            Ecras.Clicar(v, () => item.PerformClick());
        }
    }
}
