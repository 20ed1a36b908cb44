using System.Windows.Forms;
using QuabeLor.Business.Config;
using QuabeLor.Business.Entidades;
using QuabeLor.SIGE3.Gestor.Config.Dados_Escola;
using QuabeLor.SIGE3.Gestor.Config.Entidades;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// School data (J292): the school's direct-debit creditor data and logo are saved with the school record, on
    /// MariaDB; the Gestor's Dados Escola edits the installation's school.
    /// </summary>
    public class EscolaDebitoDirectoTests
    {
        [Fact]
        public void CreditorDataAndLogoAreSavedWithTheSchool()
        {
            TestApp.Start();
            // Sistema > Dados Escola saves what is typed on the school that documents and reports print (Escola.Get):
            // the one the installation starts with, whose name is there to be edited.
            Escola instalada = Escola.Get();
            string nome = instalada.Nome;
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Config.Dados_Escola.frmEscola.Update").Invoke(null, null),
                Ecras.Em<frmEscola>(f =>
                {
                    Ecras.Campo<TextBox>(Ecras.Campo<ucEscola>(f, "ucEscola1"), "tbNome").Text = "Escola da Vila";
                    f.ValidateChildren();
                    Ecras.Clicar(f, () => Ecras.Campo<Button>(f, "botOk").PerformClick());
                }));
            try
            {
                Assert.Equal(instalada.ID, Escola.Get().ID);
                Assert.Equal("Escola da Vila", Escola.Get().Nome);
            }
            finally
            {
                instalada.Nome = nome;
                instalada.Update();
            }

            var escola = new Escola(Sige3AppBase.Database) { Nome = "Escola", CodigoEscolar = "E123" };
            escola.DebitoDirecto.NIB = "000100000000000000000";
            escola.DebitoDirecto.CodEntidadeCredora = "123456";
            escola.DebitoDirecto.TipoOperacao = TipoOperacoesDD.B2B;
            escola.Image = new System.Drawing.Bitmap(4, 3);
            Assert.True(escola.Insert() > 0);

            var lida = new Escola(Sige3AppBase.Database);
            Assert.True(lida.Select(escola.ID));
            Assert.Equal("000100000000000000000", lida.DebitoDirecto.NIB);
            Assert.Equal("123456", lida.DebitoDirecto.CodEntidadeCredora);
            Assert.Equal(TipoOperacoesDD.B2B, lida.DebitoDirecto.TipoOperacao);
            Assert.Equal("E123", lida.Codigo);
            Assert.Equal(4, lida.Image.Width);

            // An establishment's record, opened from its list, keeps the SQL server name typed in it.
            var est = new Establecimento(Sige3AppBase.Database) { Nome = "Estabelecimento", Numero = 90 };
            Assert.True(est.Insert() > 0);
            Ecras.Correr(() => new lvEstablecimento().Edit(est), Ecras.Em<ivEstablecimento>(iv =>
            {
                Ecras.Campo<TextBox>(iv, "txtNomeServidor").Text = "servidor-escola";
                iv.FindForm().ValidateChildren();
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            }));
            Assert.Equal("servidor-escola", Establecimento.GetByID(est.ID).ServerName);
        }
    }
}
