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
    /// J085: Winga students and classes import: a student the Winga records list (read through the Winga DLL's
    /// stand-in) and chosen on the wizard becomes a pupil of its establishment, in its year's class.
    /// </summary>
    public class WingaTests
    {
        [Fact]
        public void ChosenWingaStudentBecomesPupilInItsClass()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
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
                TruncAluno aluno = new ImportWinga(pasta).GetListaAlunos().Single();
                using (var frm = new frmImportWinga())
                    Assert.True((bool)typeof(frmImportWinga).GetMethod("ImportUser", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { aluno }));

                Utilizador u = Utilizador.GetByExternalID(misi.ToString());
                Assert.Equal("Rodrigo Matos", u.Nome);
                Assert.Equal(UtilizadorTipos.Alunos, u.Tipo);
                Assert.Equal("234567890", u.NContribuinte);
                QuabeLor.Business.Turmas.Turma turma = QuabeLor.Business.Turmas.TurmaList.GetAll().Single(t => t.Nome == "B" + misi);
                Assert.Equal(escola.ID, turma.refEstablecimento);
                Assert.Equal(misi + " 8 - B" + misi, turma.ExternalID);
                Assert.Single(QuabeLor.Business.Turmas.TurmaUtilizadorList.GetByTurmaUtilizador(turma.ID, u.ID));
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
