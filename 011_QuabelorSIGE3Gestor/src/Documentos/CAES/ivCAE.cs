/*
 * Item editor for a CAE record, binding its Nome and Codigo properties to two text boxes whose
 * labels are localized in the constructor.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Business.CAES;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Resources;
using QuabeLor.Resources.Properties;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Documentos.CAES
{
    public partial class ivCAE : ItemViewer
    {

        public ivCAE()
        {
            InitializeComponent();

            this.lblNome.Text = QuabeLor.Strings.MioResources.Nome;
            this.lbCodigo.Text = QuabeLor.Strings.MioResources.Codigo;
        }

        public CAE Item
        {
            get { return base.Item as CAE; }
            set { base.Item = value; }
        }

       

        /// <summary>
        /// Calls the base binding first, then binds each text box to the named property of the
        /// current Item; the strings must match CAE property names.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            txtBoxNome.Bind(Item, "Nome");
            tbCodigo.Bind(Item, "Codigo");
        }

        private void ivCAE_Load(object sender, EventArgs e)
        {
           
        }
        
    }
}
