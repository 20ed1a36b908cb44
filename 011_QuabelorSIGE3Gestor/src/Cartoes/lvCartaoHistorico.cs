/*
 * A read-only list of a user's card history entries, with one "Recuperar" command that reactivates
 * a retained card and assigns it back to the user named in the entry. PodeRecuperar decides for
 * each row whether the command is offered, and RecuperarCartao carries it out and reports the
 * result in a message box. Two static entry points open the viewer from a card or from a user,
 * each listing that user's HistoricoCartoes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Cartoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;
using MioApplication = QuabeLor.Business.MioApplication;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public class lvCartaoHistorico : ListViewer
    {
        private IContainer components;

        public lvCartaoHistorico()
        {
            components = null;
            InitializeComponent();
            this.Title = MioResources.HistoricoCartoes;

            // The command is enabled row by row through PodeRecuperar and runs RecuperarCartao. It
            // is tied to the permission for assigning cards to users.
            this.AddCommand<CartaoHistorico>(MioResources.Recuperar, Resources.icon_cartao_substituir, RecuperarCartao, PodeRecuperar, Securities.Utilizadores.Cartoes.AtribuirUtilizador.ActionName, "");
            this.CanDelete = false;
            this.CanEdit = false;
            this.CanNew = false;
        }

        private bool RecuperarCartao(CartaoHistorico card)
        {
            // Both the card and the user are looked up again from the history entry's number and
            // user reference, because the row itself holds only those keys.
            var cartao = Cartao.GetByCardNumberForced(Sige3AppBase.Database, card.cardnumber);
            var utilizador = Utilizador.GetByID(card.refutilizador);
            if (cartao == null)
            {
                MsgBox.ShowError(MioResources.NaoExisteCartaoComNumero_ + " " + card.cardnumber);
                // Every path returns true, including the two error paths.
                return true;
            }
            if (utilizador == null)
            {
                MsgBox.ShowError(MioResources.Utilizador_nao_existe);
                return true;
            }
            // The state is set to Activo before Atribuir, so the assignment sees the card as
            // active. Atribuir's boolean result only chooses between the success and error
            // messages.
            cartao.Estado = Types.Enums2.CartaoEstados.Activo;
            var b = cartao.Atribuir(utilizador, null);
            if (b) MsgBox.Go(MsgTipo.Informacao, MioResources.OperacaoEfectuadaComSucesso, MsgBots.Ok);
            else MsgBox.Go(MsgTipo.Informacao, MioResources.Ocorreu_um_erro_ao_gravar, MsgBots.Ok);
            return true;
        }

        private bool PodeRecuperar(CartaoHistorico card)
        {
            var cl=new CartaoList(Sige3AppBase.Database);

            cl.SelectRowByCardNumberForced(card.cardnumber);
            // Only a non-deleted card with exactly this number counts; if none matches, cartao is
            // null and the command stays disabled.
            var cartao = cl.Find(a => a.CardNumber == card.cardnumber && a.deleted == Deleteds.NotDeleted);
            if (cartao == null) return false;
            if(cartao.Estado != Types.Enums2.CartaoEstados.Retido) return false;
            var util = Utilizador.GetByID(card.refutilizador);
            if (util == null) return false;

            // For example, if the user holds one active card, the recovery is allowed only in
            // multi-technology mode. Even then, none of the user's cards, active or not, may share
            // this card's TipoTecnologia. In any other mode, any active card blocks it.
            if (util.CartoesActivos.Count > 0)
            {
                if (MioApplication.SIGE.Params.MultiCartao == MultiCartaoTipos.MultiTechnologia)
                {
                    for (int i = 0; i < util.Cartoes.Count; i++)
                    {
                        if (util.Cartoes[i].TipoTecnologia == cartao.TipoTecnologia) return false;
                    }
                }
                else return false;
            }
           

            return true;
        }
        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("cardnumber", MioResources.Cartao, 20);
            this.AddColumn("TipoAsStr", MioResources.Tipo, 30);
            this.AddColumn("data", MioResources.Data, 20, "yyyy-MM-dd");
            this.AddColumn("Estado", MioResources.Estado, 20);
            this.AddColumn("OperadorNome", MioResources.Operador, 30, "yyyy-MM-dd");

            this.AddColumn("Obs", MioResources.Obs, 30);
        }


        public static DialogResult ShowByCartao(Cartao c)
        {
            // With no card, or a card without a forced user, the viewer is not opened and Cancel
            // is returned.
            if(c == null || c.ForcedUtilizador == null) return DialogResult.Cancel;
            return Show<lvCartaoHistorico, Cartao>(p => p.ForcedUtilizador.HistoricoCartoes, c, c, "");
        }

        public static DialogResult ShowByUtilizador(Utilizador c)
        {
            return Show<lvCartaoHistorico, Utilizador>(p => c.HistoricoCartoes, c, c, "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
