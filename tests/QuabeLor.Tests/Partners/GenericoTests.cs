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
    }
}
