/*
 * An editor view for a RefeicaoEmenta record with a title, a type, a kcal figure and fourteen
 * allergen category dropdowns. The constructor builds the controls, then sets the localized
 * caption, label texts and security action. DataBind connects each control to an item property by
 * name, so edits go straight to the bound item.
 */
#region

using System;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Strings;
using SecurityNS;

#endregion

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Ementas
{
    public partial class ivEmentas : ItemViewer
    {
        #region Construtors

        public ivEmentas()
        {
            // InitializeComponent must come first, because it creates the labels that the lines
            // below write to. It also replaces the "Tipo" text each lCat label gets from the
            // designer.
            InitializeComponent();

            Title = MioResources.Ementas;
            Action = Securities.ComprasVendasCarregamentos.Refeicoes.RefeicaoEmentas;
            lTitulo.Text = MioResources.Titulo;
            lTipo.Text = MioResources.Tipo;

            lCat1.Text = MioResources.Alergenicos_cat1;
            lCat2.Text = MioResources.Alergenicos_cat2;
            lCat3.Text = MioResources.Alergenicos_cat3;
            lCat4.Text = MioResources.Alergenicos_cat4;
            lCat5.Text = MioResources.Alergenicos_cat5;
            lCat6.Text = MioResources.Alergenicos_cat6;
            lCat7.Text = MioResources.Alergenicos_cat7;
            lCat8.Text = MioResources.Alergenicos_cat8;
            lCat9.Text = MioResources.Alergenicos_cat9;
            lCat10.Text = MioResources.Alergenicos_cat10;
            lCat11.Text = MioResources.Alergenicos_cat11;
            lCat12.Text = MioResources.Alergenicos_cat12;
            lCat13.Text = MioResources.Alergenicos_cat13;
            lCat14.Text = MioResources.Alergenicos_cat14;
        }

        #endregion

        #region Public Props

        /// <summary>
        /// Hides the base Item. The getter uses "as", so it returns null when the base item is not
        /// a RefeicaoEmenta.
        /// </summary>
        public new RefeicaoEmenta Item
        {
            get => base.Item as RefeicaoEmenta;
            set => base.Item = value;
        }

        #endregion

        #region Table Data Handle

        protected override void DataBind()
        {
            // Base binding runs first, then each control is bound to a property given as a string.
            // The compiler does not check these names, so they must match RefeicaoEmenta exactly.
            base.DataBind();

            cTitulo.Bind(Item, "Titulo");
            // The choices come from EmentaTipos, but the selection is stored through the integer
            // property TipoAsInt.
            cTipo.Bind<EmentaTipos>(Item, "TipoAsInt", EnumT.ToString);

            tkCal.Bind(Item, "KCal");

            // Each cCatN binds to property CatN, and its label lCatN is set from Alergenicos_catN.
            // Keep all three indexes in step.
            cCat1.Bind<AlergenicoTipos>(Item, "Cat1", EnumT.ToString);
            cCat2.Bind<AlergenicoTipos>(Item, "Cat2", EnumT.ToString);
            cCat3.Bind<AlergenicoTipos>(Item, "Cat3", EnumT.ToString);
            cCat4.Bind<AlergenicoTipos>(Item, "Cat4", EnumT.ToString);
            cCat5.Bind<AlergenicoTipos>(Item, "Cat5", EnumT.ToString);
            cCat6.Bind<AlergenicoTipos>(Item, "Cat6", EnumT.ToString);
            cCat7.Bind<AlergenicoTipos>(Item, "Cat7", EnumT.ToString);
            cCat8.Bind<AlergenicoTipos>(Item, "Cat8", EnumT.ToString);
            cCat9.Bind<AlergenicoTipos>(Item, "Cat9", EnumT.ToString);
            cCat10.Bind<AlergenicoTipos>(Item, "Cat10", EnumT.ToString);
            cCat11.Bind<AlergenicoTipos>(Item, "Cat11", EnumT.ToString);
            cCat12.Bind<AlergenicoTipos>(Item, "Cat12", EnumT.ToString);
            cCat13.Bind<AlergenicoTipos>(Item, "Cat13", EnumT.ToString);
            cCat14.Bind<AlergenicoTipos>(Item, "Cat14", EnumT.ToString);
        }

        #endregion

        #region Other events

        private void cCheckBox10_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer subscribes these empty handlers. Removing one also means removing its
        /// subscription in InitializeComponent, or the build fails.
        /// </summary>
        private void cTitulo_TextChanged(object sender, EventArgs e)
        {

        }

        private void lTitulo_Click(object sender, EventArgs e)
        {

        }

        private void lCat1_Click(object sender, EventArgs e)
        {

        }

        private void lCat3_Click(object sender, EventArgs e)
        {

        }

        private void lCat4_Click(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
