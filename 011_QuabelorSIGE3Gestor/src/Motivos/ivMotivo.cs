/*
 * Edits one Motivo record in an ItemViewer dialog that has a name text box and a type combo box.
 * The constructor builds the controls, replaces their captions with localized ones, and sets the
 * security action and title. DataBind then ties both controls to the current Item.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business.Motivos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Gestor.Properties;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Motivos
{
    public class ivMotivo : ItemViewer
    {
        public ivMotivo()
        {
            // InitializeComponent must run first, because the label and button fields are null
            // until it creates them. The designer captions it sets are then overwritten just
            // below.
            InitializeComponent();
            cLabel1.Text = MioResources.Nome;
            cLabel2.Text = MioResources.Tipo;
            this.btnCancel.Text = MioResources.Cancel;
            this.btnOk.Text = MioResources.Ok;
            Action = Securities.Acessos.Motivos;
            Title = MioResources.Motivo;
        }

        /// <summary>
        /// Hides the base Item behind a typed view; the as cast gives null when the base item is
        /// not a Motivo.
        /// </summary>
        public new Motivo Item
        {
            get { return base.Item as Motivo; }
            set { base.Item = value; }
        }
        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(this.Item, "Nome");
            // The combo lists MotivoTipos values and displays each one through EnumT.ToString.
            cmbTipo.Bind<MotivoTipos>(Item, "Tipo", EnumT.ToString);
        }

        CComboBox cmbTipo;
        CLabel cLabel2;
        CTextBox txtNome;
        CLabel cLabel1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(288, 64);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 11);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(73, 11);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(196, 20);
            this.txtNome.TabIndex = 1;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(13, 38);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(73, 38);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(196, 21);
            this.cmbTipo.TabIndex = 3;
            // 
            // ivMotivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivMotivo";
            this.Size = new System.Drawing.Size(298, 154);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Unlike the list viewers, this container is filled: the labels, text box and combo are
        /// created with it, so disposing it releases them.
        /// </summary>
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
