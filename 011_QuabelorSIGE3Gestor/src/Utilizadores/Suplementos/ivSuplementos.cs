/*
 * Edits one supplement record held in Item: an amount, a periodicity, start and end dates, and ten
 * weekday check boxes split into morning and afternoon rows. The constructor swaps the designer
 * labels for resource strings, hides the weekday group and hooks the periodicity combo events.
 * DataBind then ties each control to a property of Item and reveals the group when the periodicity
 * is DiaDia. After that, the SelectedIndexChanged handler keeps the group's visibility in step
 * with later periodicity changes.
 */
using System;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Security;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using SecurityNS;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Suplementos
{
    public partial class ivSuplementos : ItemViewer
    {

        public ivSuplementos()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Suplemento;
            Title = MioResources.Suplemento;
            lbInicio.Text = MioResources.Inicio;
            lbValor.Text = MioResources.Valor;
            lbPeriodicidade.Text = MioResources.Periodicidade;
            lbFim.Text = MioResources.Fim;

            chkSeg1.Text = MioResources.Segunda;
            chkTer1.Text = MioResources.Terca;
            chkQua1.Text = MioResources.Quarta;
            chkQui1.Text = MioResources.Quinta;
            chkSex1.Text = MioResources.Sexta;
            chkSeg2.Text = MioResources.Segunda;
            chkTer2.Text = MioResources.Terca;
            chkQua2.Text = MioResources.Quarta;
            chkQui2.Text = MioResources.Quinta;
            chkSex2.Text = MioResources.Sexta;

            // Hidden by default, so only a DiaDia periodicity brings it up, either in DataBind or
            // in the index-changed handler.
            gmanhatarde.Visible = false;

            cbPeriodicidade.SelectedValueChanged += new EventHandler(cbPeriodicidade_SelectedValueChanged);
            cbPeriodicidade.SelectedIndexChanged += new EventHandler(cbPeriodicidade_SelectedIndexChanged);

        }

        /// <summary>
        /// Decides visibility from Item.Periodicidade, not from the combo's own selection, so it
        /// depends on Item being set and holding the new value.
        /// </summary>
        void cbPeriodicidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Item.Periodicidade == Business.Utilizadores.SuplementosPeriodicidades.DiaDia)
                gmanhatarde.Visible = true;
            else
                gmanhatarde.Visible = false;
        }

        void cbPeriodicidade_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Casts base.Item with "as", so a base item of any other type reads back as null.
        /// </summary>
        public Business.Utilizadores.Suplementos.UtilizadorSuplemento Item
        {
            get { return base.Item as Business.Utilizadores.Suplementos.UtilizadorSuplemento; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Binds the combo to the integer property PeriodicidadeAsInt, filling it from the
            // SuplementosPeriodicidades enum and labelling each entry with EnumT.ToString.
            cbPeriodicidade.Bind<SuplementosPeriodicidades>(Item, "PeriodicidadeAsInt", EnumT.ToString);
            cdtInicio.Bind(Item, "DataI");
            cdtFim.Bind(Item, "DataF");
            nValor.Bind(Item, "Valor");
            // Check boxes ending in 1 bind to the morning (Manha) properties, and those ending in
            // 2 bind to the afternoon (Tarde) ones.
            chkSeg1.Bind(Item, "SegundaManha");
            chkTer1.Bind(Item, "TercaManha");
            chkQua1.Bind(Item, "QuartaManha");
            chkQui1.Bind(Item, "QuintaManha");
            chkSex1.Bind(Item, "SextaManha");
            chkSeg2.Bind(Item, "SegundaTarde");
            chkTer2.Bind(Item, "TercaTarde");
            chkQua2.Bind(Item, "QuartaTarde");
            chkQui2.Bind(Item, "QuintaTarde");
            chkSex2.Bind(Item, "SextaTarde");

            // This step only ever shows the group; hiding it is left to the constructor and the
            // index-changed handler.
            if (Item.Periodicidade == Business.Utilizadores.SuplementosPeriodicidades.DiaDia)
                gmanhatarde.Visible = true;

        }
    }
}
