/*
 * Edits one security action in an item viewer: its name, description, CRUD, group and availability
 * flags, and a parent group. DataBind ties the checkboxes and text boxes directly to the item's
 * properties. The parent goes through a combo box of the action groups instead. DataBind selects
 * the current parent by its ParentName, and Save writes the selected group's name back into
 * ParentName before the base save runs. While the name is typed it is checked against existing
 * actions, and the text box turns red or green.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Actions;
using QuabeLor.Business.Profiles;
using QuabeLor.Security;
using QuabeLor.Data;
using QuabeLor.Forms;

namespace Quabelor.SIGE3.Gestor.Seguranca
{
    public class ivAction : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxDisponivel;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxCrud;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxGroup;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbxParent;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkDisponivelDefault;
        private System.ComponentModel.IContainer components = null;

        public ivAction()
            : base()
        {
            this.InitializeComponent();
            this.Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.SegurancaOperador;
            this.cbxCrud.Text = QuabeLor.Strings.CalteviaResources.CRUD;
            this.cbxDisponivel.Text = QuabeLor.Strings.CalteviaResources.Disponivel;
            this.lbNome.Text = QuabeLor.Strings.CalteviaResources.Nome;
            this.cbxGroup.Text = QuabeLor.Strings.CalteviaResources.Grupo;
            this.lbDescricao.Text = QuabeLor.Strings.CalteviaResources.Descricao;
            this.cLabel1.Text = QuabeLor.Strings.CalteviaResources.Pai;
            // Only IsQuabeLor operators see this checkbox, but it is still bound in DataBind, so
            // its value goes through Save either way.
            if (!QuabeLor.Sige3.Business.Sige3AppBase.Info.Operator.IsQuabeLor)
                chkDisponivelDefault.Visible = false;
        }
        /// <summary>
        /// Typed view of the base item; it yields null when the base item is not an Action.
        /// </summary>
        public QuabeLor.Business.Actions.Action Item
        {
            get { return base.Item as QuabeLor.Business.Actions.Action; }
            set { base.Item = value; }
        }
        protected override void DataBind()
        {
            base.DataBind();
            this.txtNome.Bind(this.Item, "Name");
            this.txtDescricao.Bind(this.Item, "Description");
            this.cbxCrud.Bind(this.Item, "IsCrud");
            this.cbxDisponivel.Bind(this.Item, "Disponivel");
            this.cbxGroup.Bind(this.Item, "IsGroup");
            // Overrides the designer's false so an action can be saved without a parent.
            this.cbxParent.CanHaveNull = true;
            this.cbxParent.BindList("Name", ActionList.GetGroups());
            this.chkDisponivelDefault.Bind(this.Item, "DisponivelDefeito");
            // Resolves the stored parent name to an Action for the combo. The cast requires the
            // item to also be a secAction.
            this.cbxParent.SelectedItem = QuabeLor.Business.Actions.Action.GetByName(((QuabeLor.Data.Sige3.secAction)this.Item).ParentName);
        }
        /// <summary>
        /// Copies the parent selection into ParentName, or null when none is selected, because the
        /// combo is not bound to the item. This must happen before base.Save so the parent change
        /// is included.
        /// </summary>
        public override QuabeLor.Result Save()
        {
            String parent=null;
            if (this.cbxParent.SelectedItem!= null)
                    parent=(this.cbxParent.SelectedItem as QuabeLor.Business.Actions.Action).Name;
            ((QuabeLor.Data.Sige3.secAction)this.Item).ParentName = parent;
            return base.Save();
        }

        /// <summary>
        /// Red means invalid: the name is empty, or another action with a different ID already uses
        /// it. Renaming an action to its own current name stays green because the IDs match. The
        /// colour is only a visual cue and does not block Save.
        /// </summary>
        private void txtNome_TextChanged(object sender, EventArgs e)
        {
            if (this.txtNome.Text.Length == 0)
            {
                this.txtNome.BackColor = System.Drawing.Color.Red;
                return;
            }
            QuabeLor.Business.Actions.Action act = ActionList.GetByName(txtNome.Text);
            if (act != null)
                if (act.ID != Item.ID)
                {
                    this.txtNome.BackColor = System.Drawing.Color.Red;
                    return;
                }
            this.txtNome.BackColor = System.Drawing.Color.Green;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxCrud = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cbxDisponivel = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.lbNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbxGroup = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.lbDescricao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbxParent = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkDisponivelDefault = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkDisponivelDefault);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cbxParent);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.lbDescricao);
            this.panel1.Controls.Add(this.cbxGroup);
            this.panel1.Controls.Add(this.txtDescricao);
            this.panel1.Controls.Add(this.lbNome);
            this.panel1.Controls.Add(this.cbxDisponivel);
            this.panel1.Controls.Add(this.cbxCrud);
            this.panel1.Size = new System.Drawing.Size(329, 134);
            // 
            // cbxCrud
            // 
            this.cbxCrud.AutoSize = true;
            this.cbxCrud.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxCrud.Location = new System.Drawing.Point(34, 82);
            this.cbxCrud.Name = "cbxCrud";
            this.cbxCrud.Size = new System.Drawing.Size(57, 17);
            this.cbxCrud.TabIndex = 0;
            this.cbxCrud.Text = "CRUD";
            this.cbxCrud.UseVisualStyleBackColor = true;
            // 
            // cbxDisponivel
            // 
            this.cbxDisponivel.AutoSize = true;
            this.cbxDisponivel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxDisponivel.Location = new System.Drawing.Point(14, 105);
            this.cbxDisponivel.Name = "cbxDisponivel";
            this.cbxDisponivel.Size = new System.Drawing.Size(77, 17);
            this.cbxDisponivel.TabIndex = 1;
            this.cbxDisponivel.Text = "Disponível";
            this.cbxDisponivel.UseVisualStyleBackColor = true;
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(11, 6);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(35, 13);
            this.lbNome.TabIndex = 2;
            this.lbNome.Text = "Nome";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(66, 29);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.OnlyNumbers = false;
            this.txtDescricao.Size = new System.Drawing.Size(252, 20);
            this.txtDescricao.TabIndex = 3;
            // 
            // cbxGroup
            // 
            this.cbxGroup.AutoSize = true;
            this.cbxGroup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxGroup.Location = new System.Drawing.Point(36, 59);
            this.cbxGroup.Name = "cbxGroup";
            this.cbxGroup.Size = new System.Drawing.Size(55, 17);
            this.cbxGroup.TabIndex = 4;
            this.cbxGroup.Text = "Grupo";
            this.cbxGroup.UseVisualStyleBackColor = true;
            // 
            // lbDescricao
            // 
            this.lbDescricao.AutoSize = true;
            this.lbDescricao.Location = new System.Drawing.Point(11, 32);
            this.lbDescricao.Name = "lbDescricao";
            this.lbDescricao.Size = new System.Drawing.Size(55, 13);
            this.lbDescricao.TabIndex = 5;
            this.lbDescricao.Text = "Descrição";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(66, 3);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(252, 20);
            this.txtNome.TabIndex = 6;
            this.txtNome.TextChanged += new System.EventHandler(this.txtNome_TextChanged);
            // 
            // cbxParent
            // 
            this.cbxParent.AutoSort = true;
            this.cbxParent.CanHaveNull = false;
            this.cbxParent.ConstrutorVazio = false;
            this.cbxParent.DisableSearch = false;
            this.cbxParent.FormattingEnabled = true;
            this.cbxParent.InListRefresh = false;
            this.cbxParent.Location = new System.Drawing.Point(156, 57);
            this.cbxParent.Name = "cbxParent";
            this.cbxParent.NullName = null;
            this.cbxParent.Size = new System.Drawing.Size(162, 21);
            this.cbxParent.TabIndex = 7;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(115, 61);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(22, 13);
            this.cLabel1.TabIndex = 8;
            this.cLabel1.Text = "Pai";
            // 
            // chkDisponivelDefault
            // 
            this.chkDisponivelDefault.AutoSize = true;
            this.chkDisponivelDefault.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDisponivelDefault.Location = new System.Drawing.Point(125, 105);
            this.chkDisponivelDefault.Name = "chkDisponivelDefault";
            this.chkDisponivelDefault.Size = new System.Drawing.Size(130, 17);
            this.chkDisponivelDefault.TabIndex = 9;
            this.chkDisponivelDefault.Text = "Disponível por defeito";
            this.chkDisponivelDefault.UseVisualStyleBackColor = true;
            // 
            // ivAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAction";
            this.Size = new System.Drawing.Size(339, 224);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
