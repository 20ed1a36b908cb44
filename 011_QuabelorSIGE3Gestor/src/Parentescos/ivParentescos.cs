/*
 * Editor for a single Parentesco item, with one text box bound to its Nome property. The
 * constructor sets localized captions, the title and the security action for this view.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Parentescos;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Parentescos
{
    public partial class ivParentescos : ItemViewer
    {

        public ivParentescos()
        {
            this.InitializeComponent();
            cLabel1.Text = MioResources.Nome;
            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;
            this.Action = Securities.Utilizadores.ParentescoUtilizadores;
            this.Title = MioResources.Parentesco;
        }


        /// <summary>
        /// Typed view of the base Item; the as-cast yields null if the stored item is not a
        /// Parentesco.
        /// </summary>
        public new Parentesco Item
        {
            get { return base.Item as Parentesco; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
        }
    }
}
