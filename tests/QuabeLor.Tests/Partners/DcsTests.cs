using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Wizard;
using QuabeLor.Partners.DCS;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// DCS timetable import (J074): the export's files give subjects, rooms, classes, teachers, periods and slots;
    /// the slots of a class paired with a SIGE class on the import screen become its timetable; a teacher not yet in
    /// SIGE becomes a user registered on the day of the import.
    /// </summary>
    public class DcsTests
    {
        [Fact]
        public void SlotOfMappedClassBecomesTimetableWithItsPeriodAndRoom()
        {
            TestApp.Start();
            string k = Guid.NewGuid().ToString("N").Substring(0, 6);
            string pasta = Path.Combine(Path.GetTempPath(), "dcs_" + k);
            Directory.CreateDirectory(pasta);
            Action<string, string> ficheiro = (nome, linha) => File.WriteAllText(Path.Combine(pasta, nome + ".v12"), linha + "\r\n");
            ficheiro("quabelor_disciplinas", "M" + k + "|MAT|Matemática|-65536|3|0");
            ficheiro("quabelor_salas", "S" + k + "|S1|Sala " + k + "|30|Normal|Bloco " + k);
            ficheiro("quabelor_turmas", "T" + k + "|7A|Turma " + k + "|7");
            long processo = 700000 + DateTime.Now.Ticks % 99999;
            ficheiro("quabelor_profs", "P" + k + "|Professor " + k + "|Prof|PR|||||" + "|" + processo + "||");
            ficheiro("quabelor_tempos", "3|2|08:30|09:20");
            ficheiro("quabelor_horarios", "H" + k + "|T" + k + "|P" + k + "|M" + k + "|S" + k + "|3");
            try
            {
                Assert.Equal(DCS.EnumVersao.v12, DCS.CheckForFiles(pasta));
                var turma = new Turma(Sige3AppBase.Database) { Nome = "Turma SIGE " + k };
                turma.Insert();
                // The menu's entry: the folder, Seguinte, the export's only class paired with the SIGE class
                // (Acrescentar: pairing the last class threw in the combo's rebinding), Seguinte imports.
                Action<bool> importar = apagar => Ecras.Correr(() => DCS.ShowImport(), Ecras.Em<CalteviaWizard>(w =>
                {
                    var f = w.FindForm();
                    Ecras.Campo<CComboBox>(f, "cVersao").SelectedItem = VersaoTipo.V2;
                    Ecras.Campo<CheckBox>(f, "chkApagar").Checked = apagar;
                    Ecras.Campo<TextBox>(f, "txtFolder").Text = pasta;
                    w.Next();
                    var dcsTurmas = Ecras.Campo<ComboBox>(f, "cmbTurmasDCS");
                    var sigeTurmas = Ecras.Campo<ComboBox>(f, "cmbTurmasSIGE");
                    Assert.Equal(1, dcsTurmas.Items.Count);
                    dcsTurmas.SelectedIndex = 0;
                    sigeTurmas.SelectedIndex = Ecras.Campo<TurmaList>(f, "ListaSige").FindIndex(t => t.ID == turma.ID);
                    Ecras.Campo<Button>(f, "bntAdd").PerformClick();
                    Assert.Equal(0, dcsTurmas.Items.Count);
                    w.Next();
                    Ecras.Fechar(w, DialogResult.OK);
                }));
                importar(true);

                Horario h = HorarioList.GetByTurma(turma).Single();
                Assert.Equal("H" + k, h.ExternalID);
                Assert.Equal(2, h.DiaDaSemanaAsInt);
                Assert.Equal("08:30-09:20", h.Inicio.ToString("HH:mm") + "-" + h.Fim.ToString("HH:mm"));
                // the pairing made on the screen is the one stored
                Assert.Equal(turma.ID, TurmasSIGEToDcs.GetFromDB().Single(a => a.TurmaDcs.Codigo == "T" + k).TurmaSige.ID);
                Assert.Equal("Matemática", h.Disciplina.Nome);
                var salas = new QuabeLor.Business.Salas.SalaList(Sige3AppBase.Database);
                salas.SelectByExternalID("S" + k);
                Assert.Equal("Sala " + k, salas.Single().Nome);
                Assert.Single(HorarioList.GetBySala(salas.Single().ID));
                // the teacher it brings is a new user, registered (created) today
                var professor = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(processo, (int)QuabeLor.Business.Utilizadores.UtilizadorTipos.Professor);
                Assert.Equal(DateTime.Today, professor.DataIncricao.Date);
                // importing the same files again, old timetables kept, finds the slot and keeps its one room and
                // teacher link
                importar(false);
                h = HorarioList.GetByTurma(turma).Single();
                Assert.Equal(salas.Single().ID, h.Salas.Single().refSala);
                Assert.Equal(professor.ID, h.Salas.Single().Professores.Single().refProfessor);
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
