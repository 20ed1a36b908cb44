/*
 * Editing view for one dbEscalao record. The constructor sets localized texts, the security action
 * and the title. DataBind then ties the name box to the record's Nome property.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Escaloes;
using Securities = SecurityNS.Securities;

namespace QuabeLor.SIGE3.Gestor.Escalões
{
    public partial class ivEscalao : ItemViewer
    {
        public ivEscalao()
        {
            InitializeComponent();
            btnOk.Text = MioResources.Ok;
            btnCancel.Text = MioResources.Cancel;
            Nome.Text = MioResources.Designacao;
            this.Action = Securities.Utilizadores.EscalaoUtilizadores;
            this.Title = MioResources.Escalao;
        }

        /// <summary>
        /// Replaces the base Item with a typed view; the getter gives null when the base item is
        /// not a dbEscalao.
        /// </summary>
        public new dbEscalao Item
        {
            get { return base.Item as dbEscalao; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            // The base binding runs first, so the item is in place before txtNome is bound to it.
            base.DataBind();
            this.txtNome.Bind(this.Item, "Nome");
        }
    }
}
