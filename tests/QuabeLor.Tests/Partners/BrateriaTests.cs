/*
 * Drives the scheduled user import from start to finish. A local REST service is loaded with three
 * partner users, and the integration parameters are pointed at it. A scheduler task and a due
 * five-minute periodicity are inserted, so one scheduler pass picks the task up. The first run
 * must create only the complete user, with its card and group link. The test then changes that
 * user's state and makes the periodicity due again, so a second run deactivates it. The task and
 * periodicity rows are purged in the finally block even when an assertion fails.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.BRATERIA;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// BRATERIA user and card-serial import (J073), the scheduler's ProcessaBRATERIA task, from its REST service (its
    /// stand-in, stubs/BRATERIA, at the BRATERIA parameters): each run takes the users changed since the last one.
    /// </summary>
    public class BrateriaTests
    {
        [Fact]
        public void ImportCreatesActiveUsersWithCardAndGroupAndDeactivatesThemLater()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Process numbers fall between 600000 and 699999 and change from run to run, so reruns
            // don't find earlier users. The second user takes the next number; for example, 612345
            // and 612346.
            long processo = 600000 + DateTime.Now.Ticks % 100000;
            var ok = new UtilizadorBRATERIA { PROCESSO = processo.ToString(), USERNAME = "ana", NOME = "Ana Braga", NIF = "123456789", EMAIL = "ana@x.pt", ESTADO = "1", TIPO = "Aluno", CLASSE = "Z", SerialCartao = "305419896" };
            var semNif = new UtilizadorBRATERIA { PROCESSO = (processo + 1).ToString(), USERNAME = "rui", NOME = "Rui", EMAIL = "r@x.pt", ESTADO = "1", TIPO = "Aluno", CLASSE = "Z" };
            var semProcesso = new UtilizadorBRATERIA { USERNAME = "eva", NOME = "Eva", NIF = "223456789", EMAIL = "e@x.pt", ESTADO = "1", TIPO = "Aluno", CLASSE = "Z" };
            DateTime agora = Sige3AppBase.Now;
            var tarefa = new ScheduleTasks(db) { Nome = "BRATERIA", Chave = "ProcessaBRATERIA", Ativo = true, LastRun = agora.AddDays(-1) };
            tarefa.Insert();
            // A five-minute step that last ran ten minutes ago is already due, so the next
            // scheduler pass runs the task.
            var periodo = new SchedulePeriodicity(db)
            {
                refScheduleTask = tarefa.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5, Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            periodo.Insert();
            var p = MioApplication.SIGE.Params.Integracoes;
            using (var brateria = new ServicoBRATERIA(Portas.Livre()) { Utilizador = "sige", Password = "segredo" })
            {
                // a user without a process number is left out, and the users after it are still imported
                brateria.Utilizadores.Add(semProcesso);
                brateria.Utilizadores.Add(ok);
                brateria.Utilizadores.Add(semNif);
                p.BRATERIAURL = brateria.Url;
                p.BRATERIAUser = "sige";
                p.BRATERIAPass = "segredo";
                try
                {
                    // Runs the due tasks once. The task row is reselected before its Message is
                    // read, because the scheduler wrote it through another object.
                    new Agenda().Correr();

                    Assert.True(tarefa.Select(tarefa.ID));
                    Assert.Equal("OK", tarefa.Message);
                    Utilizador ana = Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno);
                    Assert.Equal("Ana Braga", ana.NomeCompleto);
                    Assert.Equal(UtilizadorEstados.Activo, ana.Estado);
                    // The card serial is expected in a converted form, not the text the partner
                    // sent.
                    Assert.Equal("78563412", ana.Cartao.Serial);
                    // The user without a VAT number must not be created, even though it sits after
                    // a valid user in the list.
                    Assert.Null(Utilizador.GetByProcessoTipo(processo + 1, (int)UtilizadorTipos.Aluno));
                    UtilizadorGrupo alunos = UtilizadorGrupo.GetByExternalID("Alunos");
                    Assert.True(ana.IsInGrupo(alunos.ID));
                    // The membership link in the group is expected to carry LDAP as its external
                    // id.
                    Assert.Equal("LDAP", UtilizadorGruposList.GetByUtilizadorGrupo(ana.ID, alunos).ExternalID);

                    // the same process number changed to ESTADO 0 deactivates the user at the task's next run
                    ok.ESTADO = "0";
                    // The change time moves to now, so the record counts as changed after the
                    // first run.
                    ok.Alterado = DateTime.Now;
                    // The periodicity is reread from the database because the first run advanced
                    // its LastRun there. The local periodo object does not reflect that change.
                    SchedulePeriodicity seguinte = SchedulePeriodicityList.GetByTask(tarefa.ID)[0];
                    // Rewinding LastRun ten minutes makes the task due again for the second pass.
                    seguinte.LastRun = agora.AddMinutes(-10);
                    seguinte.Update();
                    new Agenda().Correr();
                    Assert.Equal(UtilizadorEstados.Inactivo, Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno).Estado);
                }
                finally
                {
                    periodo.Purge();
                    tarefa.Purge();
                }
            }
        }
    }
}
