/*
 * Shows and edits one BCodigoTna. The constructor builds the controls and sets the localized
 * title, icon and label captions; DataBind, after the base binding, ties the name and code boxes
 * and the access-type combo to the item's properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Biometria;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    public partial class ivBCodigoTna : ItemViewer
    {
        public ivBCodigoTna()
        {
            InitializeComponent();
            Title = MioResources.Eventos;
            Icon = global::QuabeLor.Resources.Properties.Resources.Terminais;

            lbNome.Text = MioResources.Nome + ":";
            lbCodigo.Text = MioResources.Codigo + ":";
            lbTipo.Text = MioResources.Tipo + ":";

        }


        /// <summary>
        /// Typed view of base.Item; the as-cast yields null when the stored item is not a
        /// BCodigoTna.
        /// </summary>
        public BCodigoTna Item
        {
            get { return base.Item as BCodigoTna; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            tbNome.Bind(Item, "Nome");
            tbCodigo.Bind(Item, "Codigo");
            // The combo lists AccessTypes values, each shown through EnumT.ToString.
            cbTipo.Bind<AccessTypes>(Item, "TipoAcesso", EnumT.ToString<AccessTypes>);
        }


        private void ivBCodigoTna_Load(object sender, EventArgs e)
        {

        }
    }
}
