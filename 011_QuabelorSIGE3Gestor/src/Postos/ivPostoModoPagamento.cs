/*
 * Edits a PostoModoPagamento by letting the user choose its payment mode from a combo box, and
 * titles the view with the posto's name.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data;
using QuabeLor.Strings;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Postos
{
    public partial class ivPostoModoPagamento : ItemViewer
    {
        public ivPostoModoPagamento()
        {
            InitializeComponent();
            this.Action = Securities.Financeiro.Configuracao.ModosPagamento;
            this.lblEntidade.Text = MioResources.ModoPagamento;
        }

        public PostoModoPagamento Item
        {
            get { return base.Item as PostoModoPagamento; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Item is read without a null check, so DataBind expects an item to be set.
            this.Title = MioResources.Posto + " - " + Item.PostoNome;
            // The type argument gives the list the combo offers, and the chosen entry is written
            // to the item's refModoPagamento.
            this.cmbEntidade.Bind<ModoPagamentoList>(this.Item, "refModoPagamento");
        }
    }
}
