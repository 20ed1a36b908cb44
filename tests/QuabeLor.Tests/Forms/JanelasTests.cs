using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Wizard;
using QuabeLor.SIGE3.Gestor.Parentescos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Tools.AlterarTurmas;
using QuabeLor.SIGE3.Mensagens.Interface;
using QuabeLor.SIGE3.Reports.Filtros;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Forms
{
    /// <summary>
    /// The screen framework under Mono, through the screens of the Gestor: a window opens at the size of what it shows
    /// and its content follows it; a list closes from its bar; a record inside an old form keeps its fields inside it;
    /// a wizard's buttons stand side by side at the bottom.
    /// </summary>
    [Collection("Sem paralelo")]
    public class JanelasTests
    {
        /// <summary>
        /// The control shows whole: it lies inside the client area of each of its containers up to its window, and
        /// no sibling lies over it.
        /// </summary>
        internal static bool Inteiro(Control c)
        {
            Rectangle r = c.Parent.RectangleToScreen(c.Bounds);
            Point centro = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            for (Control x = c; !(x is Form); x = x.Parent)
            {
                Control p = x.Parent;
                if (!p.RectangleToScreen(p.ClientRectangle).Contains(r) || p.GetChildAtPoint(p.PointToClient(centro), GetChildAtPointSkip.Invisible) != x)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// J172: the kinship types' list opens larger than a bare control, its grid follows the window when it grows,
        /// and its bar's Fechar closes it; its record shows Ok beside Cancelar, both whole.
        /// </summary>
        [Fact]
        public void J172_ListaSegueAJanelaFechaPelaBarraEORegistoMostraOkECancelar()
        {
            TestApp.Start();
            Size lista = Size.Empty, grelha = Size.Empty, maior = Size.Empty;
            bool okInteiro = false, cancelarInteiro = false, ladoALado = false;
            DialogResult r = DialogResult.None;
            Ecras.Correr(() => r = lvParentescos.ShowAll(),
                Ecras.Em<lvParentescos>(lv => Ecras.Clicar(lv, () => lv.NewItem(lv.CreateItem()))),
                Ecras.Em<ivParentescos>(iv =>
                {
                    var ok = Ecras.Campo<Button>(iv, "btnOk");
                    var cancelar = Ecras.Campo<Button>(iv, "btnCancel");
                    okInteiro = Inteiro(ok);
                    cancelarInteiro = Inteiro(cancelar);
                    ladoALado = ok.Top == cancelar.Top;
                    Ecras.Clicar(iv, () => cancelar.PerformClick());
                }),
                Ecras.Em<lvParentescos>(lv =>
                {
                    lista = lv.Size;
                    grelha = lv.Grid.Size;
                    lv.FindForm().Width += 100;
                    maior = lv.Grid.Size;
                    var fechar = lv.Tools.Items.Cast<ToolStripItem>().Single(i => i.Text == MioResources.Fechar && i.Available);
                    Ecras.Clicar(lv, () => fechar.PerformClick());
                }));
            Assert.True(okInteiro && cancelarInteiro && ladoALado);
            Assert.True(lista.Width > 150 && lista.Height > 150);
            Assert.Equal(grelha.Width + 100, maior.Width);
            Assert.Equal(DialogResult.Cancel, r);
        }

        /// <summary>
        /// A list's bar shows each command whole, as wide as its image and text: the time profiles' GrupoHorarios lay
        /// under the image of Feriados (Mono measured it before it was on the bar, without its image).
        /// </summary>
        [Fact]
        public void J209_ABarraMostraCadaComandoInteiro()
        {
            TestApp.Start();
            bool inteira = false;
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Biometria.PerfilHorarios.lvBPerfilHorario.ShowAll(), Ecras.Em<QuabeLor.SIGE3.Gestor.Biometria.PerfilHorarios.lvBPerfilHorario>(lv =>
            {
                inteira = lv.Tools.Items.Cast<ToolStripItem>().All(i => i.Width >= i.GetPreferredSize(Size.Empty).Width);
                Ecras.Fechar(lv);
            }));
            Assert.True(inteira);
        }

        /// <summary>
        /// J212: the stations' list opens wide enough for its bar: each command on the bar, none left in its overflow
        /// (ModoPagamento, PaginaPOS and Visualizações were there, out of sight, in a window of the list's default size).
        /// </summary>
        [Fact]
        public void J212_AJanelaCabeABarraDaLista()
        {
            TestApp.Start();
            string[] fora = null;
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Postos.lvPostos.ShowAll(), Ecras.Em<QuabeLor.SIGE3.Gestor.Postos.lvPostos>(lv =>
            {
                fora = lv.Tools.Items.Cast<ToolStripItem>().Where(i => i.Available && i.Placement != ToolStripItemPlacement.Main).Select(i => i.Text).ToArray();
                Ecras.Fechar(lv);
            }));
            Assert.Empty(fora);
        }

        /// <summary>
        /// A record inside an old form keeps each of its fields inside it: the report filter's (J025) and the message's
        /// recipients with their "+" and "-" buttons (J007).
        /// </summary>
        [Fact]
        public void J025_J007_OsCamposDoRegistoFicamDentroDoFormulario()
        {
            TestApp.Start();
            Assert.True(QuabeLor.Business.MioApplication.Login(Utilizador.GetByCodigo("gestor"), "Gestor.2026"));
            string[] cortados = null;
            Ecras.Correr(() => frmFiltro.Insert(), Ecras.Em<ucFiltro>(uc =>
            {
                cortados = uc.Controls.Cast<Control>().Where(c => c.Visible && !Inteiro(c)).Select(c => c.Name).ToArray();
                Ecras.Fechar(uc);
            }));
            Assert.Empty(cortados);
            Ecras.Correr(() => frmMensagemOrigem.Insert(MensagemTipos.Mensagem), Ecras.Em<uMensagemOrigem>(uc =>
            {
                cortados = uc.Controls.Cast<Control>().Where(c => c.Visible && !Inteiro(c)).Select(c => c.Name).ToArray();
                Ecras.Fechar(uc);
            }));
            Assert.Empty(cortados);
        }

        /// <summary>
        /// J164: the bulk class change opens, its wizard's Anterior, Seguinte and Cancelar stand side by side at the
        /// bottom of the wizard, and Cancelar closes it.
        /// </summary>
        [Fact]
        public void J164_AssistenteComOsBotoesLadoALadoEmBaixo()
        {
            TestApp.Start();
            Button[] botoes = null;
            bool inteiros = false;
            int fundo = 0;
            Ecras.Correr(frmUtilizadorMultiTurmas.Run, Ecras.Em<MioWizard>(w =>
            {
                botoes = new[] { w.ButtonBack, w.ButtonNext, Ecras.Campo<Button>(w, "btnCancel") };
                inteiros = botoes.All(b => w.RectangleToScreen(w.ClientRectangle).Contains(b.Parent.RectangleToScreen(b.Bounds)));
                fundo = w.Height - botoes[0].Parent.Bottom;
                Ecras.Clicar(w, () => botoes[2].PerformClick());
            }));
            Assert.True(inteiros);
            Assert.Equal(0, fundo);
            Assert.Single(botoes.Select(b => b.Top).Distinct());
            Assert.True(botoes[0].Right <= botoes[1].Left && botoes[1].Right <= botoes[2].Left);
        }
    }
}
