using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.E360;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.E360;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J078: E360 students, classes: the pupils E360 lists for an establishment (SOAP, answered here by its stand-in,
    /// stubs/E360) become pupils with their ASE band and their class of the establishment.
    /// </summary>
    public class E360Tests
    {
        [Fact]
        public void PupilOfTheEstablishmentBecomesPupilInItsClass()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            int misi = 300000 + (int)(DateTime.Now.Ticks % 99999);
            string codigo = "E" + misi;
            var escola = new Establecimento(db) { Nome = "Escola E360 " + misi, IDMISI = misi };
            escola.Insert();
            if (QuabeLor.Business.Config.Escola.Get() == null)
                new QuabeLor.Business.Config.Escola(db) { Nome = "Escola", CodigoEscolar = "170000" }.Insert();
            using (new ConfiguracaoDoTeste())
            using (var e360 = new ServicoE360(Portas.Livre()))
            {
                e360.Alunos.Add(new AlunoE360
                {
                    NumeroUnicoAluno = codigo, NumeroProcessoInterno = misi.ToString(), Nome = "Beatriz Nunes", Genero = "F", EscalaoASE = "B",
                    CodigoEscola = misi.ToString(), AnoTipoGrau = "7", NivelEnsino = "Básico", CicloTipoCurso = "CEF", ModalidadeEnsino = "Regular",
                    IdTurma = "T" + misi, Turma = "7.º C"
                });
                MioApplication.SIGE.Params.Integracoes.UrlE360 = e360.Url;
                var importacao = new E360ImportUsers();
                importacao.OnProgress += (m, p) => { };
                // the import ends on a message box: closed as soon as it shows
                var fecho = new Timer { Interval = 300 };
                fecho.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close(); };
                fecho.Start();
                Assert.True(importacao.Start(false, false));
                fecho.Dispose();
            }

            Utilizador u = Utilizador.GetByE360ID(codigo);
            Assert.Equal("Beatriz Nunes", u.Nome);
            Assert.Equal(misi, u.Processo);
            Assert.Equal(UtilizadorTipos.Aluno, u.Tipo);
            Assert.Equal("Escalão B", QuabeLor.Business.Escaloes.dbEscalao.GetByID(db, u.refEscalao).Nome);
            QuabeLor.Business.Turmas.Turma turma = QuabeLor.Business.Turmas.Turma.GetByE360ID("T" + misi);
            Assert.Equal(escola.ID, turma.refEstablecimento);
            Assert.Contains(u.Turmas, t => t.ID == turma.ID);
        }
    }
}
