using System;
using System.IO;
using System.Linq;
using System.Reflection;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Partners.Generico;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The generic CSV user import and export: a ';' file with a header line, its columns named as the user's fields.
    /// </summary>
    public class GenericoTests
    {
        const BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>J083: Generic CSV user import: the headers named as the fields map themselves; each row becomes
        /// a user of its group's type, in that group, with its card.</summary>
        [Fact]
        public void RowsOfTheFileBecomeUsersOfTheirGroupWithCard()
        {
            TestApp.Start();
            long n = 400000 + DateTime.Now.Ticks % 99999;
            var grupo = new UtilizadorGrupo(Sige3AppBase.Database) { Nome = "Alunos CSV " + n, Tipo = Types.Enums2.UtilizadorGrupoTipos.aluno };
            grupo.Insert();
            long cartao = CartaoList.DefaultCardNumber();
            string ficheiro = Path.Combine(Path.GetTempPath(), "gen_" + n + ".csv");
            File.WriteAllText(ficheiro, "Processo;Nome;Email;NumCartao;GruposUtilizador\r\n" + n + ";Tiago Reis;tiago@escola.example;" + cartao + ";Alunos CSV " + n + "\r\n");
            try
            {
                using (var frm = new frmImportGenerico())
                {
                    typeof(frmImportGenerico).GetField("_path", bf).SetValue(frm, ficheiro);
                    foreach (string pagina in new[] { "mioWzdImportPage2_ShowFromNext", "mioWzdImportPage3_ShowFromNext", "mioWzdImportPage4_ShowFromNext" })
                        typeof(frmImportGenerico).GetMethod(pagina, bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.Empty((System.Collections.Generic.List<string>)typeof(frmImportGenerico).GetField("_ERROS", bf).GetValue(frm));
                }
                Utilizador u = Utilizador.GetByProcessoTipo(n, (int)UtilizadorTipos.Aluno);
                Assert.Equal("Tiago Reis", u.Nome);
                Assert.Equal("tiago@escola.example", u.Email);
                Assert.Contains(u.Grupos, g => g.ID == grupo.ID);
                Assert.Equal(u.ID, Cartao.GetByNumber(cartao).refUtilizador);
            }
            finally
            {
                File.Delete(ficheiro);
            }
        }

        /// <summary>J107: Generic CSV user export: the profile's fields of each user, quoted text and the card
        /// number, under a header of the profile's export names.</summary>
        [Fact]
        public void ProfileFieldsOfTheUsersAreWrittenUnderTheirExportNames()
        {
            TestApp.Start();
            long n = 300000 + DateTime.Now.Ticks % 99999;
            var u = new Utilizador(Sige3AppBase.Database) { Nome = "Marta Lopes", Processo = n };
            u.Insert();
            var c = new Cartao(Sige3AppBase.Database) { CardNumber = CartaoList.DefaultCardNumber(), refUtilizador = u.ID };
            c.Insert();
            string pasta = Path.Combine(Path.GetTempPath(), "genexp_" + n);
            Directory.CreateDirectory(pasta);
            string ficheiro = pasta + "\\utilizadores.csv";
            try
            {
                using (var frm = new frmExportGenerico())
                {
                    var perfil = (PerfilExportacao)typeof(frmExportGenerico).GetField("perfil", bf).GetValue(frm);
                    perfil.ActualizaCampos(new CamposExportacao { CampoUtilizador = "Nome", NomeExportacao = "Nome do aluno" });
                    perfil.ActualizaCampos(new CamposExportacao { CampoUtilizador = "NumCartao", NomeExportacao = "Cartao" });
                    typeof(frmExportGenerico).GetField("_CaminhoFicheiro", bf).SetValue(frm, ficheiro);
                    var lista = new UtilizadorList(Sige3AppBase.Database) { Utilizador.GetByProcessoTipo(n, 0) };
                    frm.ExportaUtilizadores(lista);
                }
                string[] linhas = File.ReadAllLines(ficheiro);
                Assert.Equal(new[] { "Nome do aluno;Cartao;", "\"Marta Lopes\";" + c.CardNumber + ";" }, linhas);
            }
            finally
            {
                Directory.Delete(pasta, true);
                File.Delete(ficheiro);
            }
        }
    }
}
