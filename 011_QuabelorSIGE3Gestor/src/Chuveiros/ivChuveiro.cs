/*
 * Edits a single Chuveiro item. The constructor sets the security action, the title and the
 * localized label, and DataBind runs the base binding first and then ties the number text box to
 * the item's Numero property.
 */
using QuabeLor.Business;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public partial class ivChuveiro : ItemViewer
    {
        public ivChuveiro()
        {
            InitializeComponent();

            Action = Securities.Sistema.Rede.Chuveiros.ChuveirosProgramas;
            Title = MioResources.Chuveiro;
            lbNumero.Text = MioResources.Numero;
        }

        /// <summary>
        /// The "as" cast yields null when the base item is not a Chuveiro, so callers get null
        /// rather than an exception.
        /// </summary>
        public Chuveiro Item
        {
            get { return base.Item as Chuveiro; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            tbNumero.Bind(Item, "Numero");
        }
    }
}
