/*
 * Edit form for one points history entry, with the Item property narrowing the base viewer's item
 * to PontosUtilizador. The constructor translates the captions laid out by the designer and sets
 * the security action and title. DataBind ties the description and points boxes to the entry and
 * shows the user's name as plain text.
 */
using QuabeLor.Business.Pontos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;
using System;

namespace QuabeLor.SIGE3.Gestor.Pontos.Historico
{
    public partial class ivPontosHistorico : ItemViewer
    {
        public ivPontosHistorico()
        {
            InitializeComponent();
            mioGroupBox1.Text = MioResources.Utilizador;
            mioLabel1.Text = MioResources.Pontos + ":";
            mioLabel2.Text = MioResources.Descricao + ":";
            base.btnCancel.Text = MioResources.Cancel;
            base.btnOk.Text = MioResources.Ok;
            Action = Securities.ComprasVendasCarregamentos.PontosHistorico;
            Title = MioResources.Pontos + " - " + MioResources.Historico;
        }

        public PontosUtilizador Item
        {
            // The as cast yields null when the base item is not a PontosUtilizador.
            get { return base.Item as PontosUtilizador; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The designer disables the description box, so of the two bound boxes only the points
            // one accepts input.
            tbdescricao.Bind(Item, "Descricao");
            tbPontos.Bind(Item, "Pontos");
            lbUtilizador.Text = Item.UtilizadorNome;
        }
    }
}
