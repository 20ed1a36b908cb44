using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using QuabeLor.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.E360;
using QuabeLor.Partners.E360ListStudentCodes;
using QuabeLor.Partners.E360ListStudentDetails;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J078: E360 students, classes: the pupils E360 lists for an establishment (SOAP, answered here by a local
    /// listener) become pupils with their ASE band and their class of the establishment.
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
            System.Func<object, string, string, string> soap = (o, nome, ns) =>
            {
                var w = new StringWriter();
                new XmlSerializer(o.GetType(), new XmlRootAttribute(nome) { Namespace = ns }).Serialize(w, o);
                return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + XElement.Parse(w.ToString()) + "</soap:Body></soap:Envelope>";
            };
            using (var e360 = new LocalHttp((r, corpo) =>
            {
                var pedido = XDocument.Parse(corpo).Descendants();
                if (r.Url.AbsolutePath.EndsWith("/listStudentCodes"))
                    return soap(new ListarCodigosAlunosResponse
                    {
                        ResultadoOperacao = new QuabeLor.Partners.E360ListStudentCodes.OperationResult { EstadoOperacao = "Sucesso" },
                        NumerosUnicosAlunos = pedido.Single(e => e.Name.LocalName == "CodigoEscola").Value == misi.ToString() ? new[] { codigo } : new string[0]
                    }, "ListarCodigosAlunosResponse", "http://dgeec.min.edu.pt/E360/ListarCodigosAlunos");
                return soap(new DetalheDadosAlunoResponse
                {
                    ResultadoOperacao = new QuabeLor.Partners.E360ListStudentDetails.OperationResult { EstadoOperacao = "Sucesso" },
                    DadosAluno = new DadosAluno
                    {
                        DadosPessoais = new DadosPessoaisAluno { NumeroUnicoAluno = pedido.Single(e => e.Name.LocalName == "NumeroUnicoAluno").Value, NumeroProcessoInterno = misi.ToString(), Nome = "Beatriz Nunes", DataNascimento = new DateTime(2013, 5, 4), DataNascimentoSpecified = true, Genero = "F", DadosASE = new DadosASE { EscalaoASE = "B" } },
                        PercursosEscolares = new[] { new Percurso { Escola = new Escola { CodigoEscola = misi.ToString() }, AnoTipoGrau = "7", NivelEnsino = "Básico", CicloTipoCurso = "CEF", ModalidadeEnsino = "Regular", Turmas = new[] { new QuabeLor.Partners.E360ListStudentDetails.Turma { IdTurma = "T" + misi, Nome = "7.º C" } } } }
                    }
                }, "DetalheDadosAlunoResponse", "http://dgeec.min.edu.pt/E360/DetalheDadosAluno");
            }, "text/xml"))
            {
                MioApplication.SIGE.Params.Integracoes.UrlE360 = e360.Url + "e360";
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
