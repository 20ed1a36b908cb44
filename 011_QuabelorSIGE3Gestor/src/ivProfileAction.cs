/*
 * Edits the view-or-edit permission of one profile action. DataBind copies the action's name,
 * description and flags into read-only controls and turns the item's CanRun value into a
 * radio-button choice. The shared handler writes a choice back as CanRun: 100000 for "Ver e
 * Editar" and 10 for "Só Ver".
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;

using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.ProfileActions;
using SecurityNS;
using QuabeLor.Data.Sige3;

namespace Quabelor.SIGE3.Gestor
{
    public partial class ivProfileAction : ItemViewer
    {
        #region Proriedades
        public ProfileAction Item
        {
            get { return base.Item as ProfileAction; }
            set { base.Item = value; }
        }
        #endregion
        #region Construtores
        public ivProfileAction()
        {
            InitializeComponent();
            // Sets the security action tied to this viewer.
            Action = Securities.Sistema.ConfiguracaoSistema.SegurancaOperador;

            this.Title = MioResources.Perfil;

            cbxGroup.Text = MioResources.Grupo;
            lbNome.Text = MioResources.Nome;
            cbxDisponivel.Text = MioResources.Disponivel;
            cbxCrud.Text = MioResources.CRUD;
            cGroupBox1.Text = MioResources.Permissoes;
            rbView.Text = MioResources.SoVer;
            rbFull.Text = MioResources.VerEditar;
        }
        #endregion
        #region Métodos do ItemViewer
        protected override void DataBind()
        {
            base.DataBind();
            this.lbNome.Text = Item.Action.Name;
            this.txtDescricao.Text = Item.Action.Description;
            this.cbxCrud.Checked = Item.Action.IsCrud;
            // Disponivel and IsGroup are read through a cast to secAction, so Item.Action must be
            // a secAction or the cast throws.
            this.cbxDisponivel.Checked = ((secAction)Item.Action).Disponivel;
            this.cbxGroup.Checked = ((secAction)Item.Action).IsGroup;
            // Only CRUD actions keep the permissions group visible.
            if (!Item.Action.IsCrud) cGroupBox1.Visible = false;
            // Any CanRun of 100000 or more counts as full rights, and anything lower as view only.
            // Setting Checked here can raise the shared handler, which rewrites Item.CanRun to
            // exactly 100000 or 10.
            if(Item.CanRun >= 100000 ) rbFull.Checked = true;
            else rbView.Checked = true;
        }
        #endregion
        #region Eventos - Click
        /// <summary>
        /// Both radio buttons use this handler. It ignores whether the sender became checked or
        /// unchecked and looks only at which button raised the event.
        /// </summary>
        private void rbFull_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb.Equals(rbFull)) Item.CanRun = 100000;
            else Item.CanRun = 10;
        }
        #endregion
    }
}
