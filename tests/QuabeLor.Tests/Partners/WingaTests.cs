/*
 * Both tests write XML files in the shape ImportWinga reads into a temporary folder named after a
 * per-run number: Alunos_R.xml for students and NotasD_<number>.xml for grades. Each test builds
 * the import over that folder and calls the wizard form's non-public import method through
 * reflection, so no window is shown. The first test checks the pupil, its class and its class
 * membership. The second checks the grade and absences written for the last active school year.
 * Each folder is deleted in finally, even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.Miretec;
using QuabeLor.Partners.Truncatura;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using TruncaturaDLL;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The Winga (Truncatura) imports, reading the Winga records through the DLL's stand-in (XML files in a folder).
    /// </summary>
    public class WingaTests
    {
        /// <summary>J085: Winga students and classes import: a student the Winga records list and chosen on the
        /// wizard becomes a pupil of its establishment, in its year's class.</summary>
        [Fact]
        public void ChosenWingaStudentBecomesPupilInItsClass()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The number ranges from 400000 to 499998. It is used at once as the establishment's
            // IDMISI, the student's number and its ID_Estabelecimento, the class suffix and the
            // folder name.
            int misi = 400000 + (int)(DateTime.Now.Ticks % 99999);
            var escola = new Establecimento(db) { Nome = "Escola Winga " + misi, IDMISI = misi };
            escola.Insert();
            string pasta = Path.Combine(Path.GetTempPath(), "winga_" + misi);
            Directory.CreateDirectory(pasta);
            var alunos = new clAlunos();
            alunos.ListaAlunos.Add(new subclAluno { NUMERO = misi, NOME = "Rodrigo Matos", Ano = "8", Turma = "B" + misi, SEXO = "M", ID_Estabelecimento = misi, NFiscal = "234567890", NASCIMENTO = new DateTime(2012, 3, 4) });
            using (var f = File.Create(Path.Combine(pasta, "Alunos_R.xml")))
                new XmlSerializer(typeof(clAlunos)).Serialize(f, alunos);
            try
            {
                // Single fails if the folder yields anything but the one written student.
                TruncAluno aluno = new ImportWinga(pasta).GetListaAlunos().Single();
                using (var frm = new frmImportWinga())
                    Assert.True((bool)typeof(frmImportWinga).GetMethod("ImportUser", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { aluno }));

                // The user's external id is the student's number as text.
                Utilizador u = Utilizador.GetByExternalID(misi.ToString());
                Assert.Equal("Rodrigo Matos", u.Nome);
                Assert.Equal(UtilizadorTipos.Aluno, u.Tipo);
                Assert.Equal("234567890", u.NContribuinte);
                QuabeLor.Business.Turmas.Turma turma = QuabeLor.Business.Turmas.TurmaList.GetAll().Single(t => t.Nome == "B" + misi);
                // The class belongs to the establishment whose IDMISI matches the student's
                // ID_Estabelecimento.
                Assert.Equal(escola.ID, turma.refEstablecimento);
                // The class external id joins the MISI number, the year and the class name. For
                // misi 412345 it is "412345 8 - B412345".
                Assert.Equal(misi + " 8 - B" + misi, turma.ExternalID);
                // There must be exactly one membership row between the class and the user.
                Assert.Single(QuabeLor.Business.Turmas.TurmaUtilizadorList.GetByTurmaUtilizador(turma.ID, u.ID));
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }

        /// <summary>J086: Winga grades and absences import: the first-term grade and the absences of a pupil's
        /// subject are written for the current school year.</summary>
        [Fact]
        public void FirstTermGradeAndAbsencesOfAPupilAreWritten()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The number ranges from 500000 to 599998 and serves as the pupil's process number,
            // the grades file's Numero and the file and folder names.
            int n = 500000 + (int)(DateTime.Now.Ticks % 99999);
            var u = new Utilizador(db) { Nome = "Sara Lopes", Processo = n, Tipo = UtilizadorTipos.Aluno };
            // The pupil exists before the import, with school access turned on and the same
            // process number the files use.
            u.UtilizadorAnoLectivo.UsaAcessoEscolar = true;
            u.Insert();
            string pasta = Path.Combine(Path.GetTempPath(), "wingan_" + n);
            Directory.CreateDirectory(pasta);
            var alunos = new clAlunos();
            alunos.ListaAlunos.Add(new subclAluno { NUMERO = n, NOME = "Sara Lopes", Ano = "9", Turma = "A" });
            using (var f = File.Create(Path.Combine(pasta, "Alunos_R.xml")))
                new XmlSerializer(typeof(clAlunos)).Serialize(f, alunos);
            var notas = new clNotasFaltasD();
            // P1, FI and FJ are the values asserted at the end as the grade, the unjustified
            // absences and the justified absences.
            notas.ListaNotasFaltasD.Add(new subclNotasFaltasD { Numero = n, Disciplina = "Geografia " + n, P1 = "4", FI = "2", FJ = "1", Ano = "9", Turma = "A" });
            using (var f = File.Create(Path.Combine(pasta, "NotasD_" + n + ".xml")))
                new XmlSerializer(typeof(clNotasFaltasD)).Serialize(f, notas);
            const BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                var iw = new ImportWinga(pasta);
                TruncAluno aluno = iw.GetListaAlunos().Single();
                using (var frm = new frmImportWingaNotasFaltas())
                {
                    // The form's private iw field gets the import over this folder, and its chk1P
                    // checkbox is ticked. That is the state ImportUser2 is invoked with.
                    typeof(frmImportWingaNotasFaltas).GetField("iw", bf).SetValue(frm, iw);
                    ((System.Windows.Forms.CheckBox)typeof(frmImportWingaNotasFaltas).GetField("chk1P", bf).GetValue(frm)).Checked = true;
                    Assert.True((bool)typeof(frmImportWingaNotasFaltas).GetMethod("ImportUser2", bf).Invoke(frm, new object[] { aluno }));
                }

                // Looks up the subject by the name the grades file carries; GetOrInsert makes the
                // lookup succeed even when the import wrote nothing, so the grade check below
                // decides.
                var disciplina = QuabeLor.Business.Disciplinas.Disciplina.GetOrInsertByExternalID(db, "Geografia " + n, "Geografia " + n, "Geografia " + n);
                var periodo = QuabeLor.Business.NotasFaltas.NotasPeriodoList.GetOrCreateByNumero(QuabeLor.Types.Enums.TipoRegimes.Diurno, "1");
                // The grade row is looked up for the user, the last active school year, the
                // subject and period "1" of the daytime regime. An ID of 0 means no row was
                // written.
                var nota = QuabeLor.Business.NotasFaltas.NotasUtilizadorList.GetByUtilizadorAnoLectivoPeriodoImport(u.ID, QuabeLor.Business.NotasFaltas.AnoLectivo.GetLastActivo().Ano, disciplina.ID, periodo.ID);
                Assert.NotEqual(0, nota.ID);
                // The grade and both absence counts are compared as one string, so a mismatch
                // shows all three values.
                Assert.Equal("4|2|1", nota.Nota + "|" + nota.FaltasInjustificadas + "|" + nota.FaltasJustificadas);
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
