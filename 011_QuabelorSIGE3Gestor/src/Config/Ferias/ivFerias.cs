/*
 * Edits one vacation period (Ferias), made up of its owning profile, a name, and start and end
 * dates. The profile is shown read-only in a group box. DataBind copies the profile's name into a
 * plain label and binds the text box and the two date pickers to Nome, Inicio and Fim on the item.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Ferias;
using QuabeLor.Forms.NewForms;
using QuabeLor;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Config.Ferias
{
    public class ivFerias : ItemViewer
    {
        private CGroupBox Perfil;
        private CLabel lblPerfil;
        private CDateTime cmbFim;
        private CDateTime cmbInicio;
        private CTextBox txtNome;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private CLabel cLabel4;
        private System.ComponentModel.IContainer components = null;

        public ivFerias()
        {
            InitializeComponent();
            Action = Securities.Acessos.Ferias;
            Icon = QuabeLor.Resources.Properties.Resources.PeriodosFerias;
            Title = MioResources.PeriodoFerias;
            Perfil.Text = MioResources.Perfil;
            this.cLabel3.Text = MioResources.Fim;
            this.cLabel2.Text = MioResources.Inicio;
            cLabel4.Text = MioResources.Nome;

        }

        public QuabeLor.Business.Ferias.Ferias Item
        {
            get { return base.Item as QuabeLor.Business.Ferias.Ferias; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The profile is displayed, not bound, so it cannot be changed in this viewer.
            // Item.Perfil must be non-null here because its Nome is read directly.
            this.lblPerfil.Text = Item.Perfil.Nome;
            txtNome.Bind(Item, "Nome");
            this.cmbFim.Bind(Item, "Fim");
            this.cmbInicio.Bind(Item, "Inicio");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both date pickers use a custom two-digit day-month-year format and have NullToToday set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Perfil = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lblPerfil = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cmbInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.Perfil.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbFim);
            this.panel1.Controls.Add(this.cmbInicio);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.Perfil);
            this.panel1.Size = new System.Drawing.Size(347, 154);
            // 
            // Perfil
            // 
            this.Perfil.Controls.Add(this.lblPerfil);
            this.Perfil.Location = new System.Drawing.Point(16, 13);
            this.Perfil.Name = "Perfil";
            this.Perfil.Size = new System.Drawing.Size(314, 45);
            this.Perfil.TabIndex = 5;
            this.Perfil.TabStop = false;
            this.Perfil.Text = "Perfil";
            // 
            // lblPerfil
            // 
            this.lblPerfil.AutoSize = true;
            this.lblPerfil.Location = new System.Drawing.Point(35, 20);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.Size = new System.Drawing.Size(45, 13);
            this.lblPerfil.TabIndex = 0;
            this.lblPerfil.Text = "cLabel4";
            // 
            // cmbFim
            // 
            this.cmbFim.CustomFormat = "dd-MM-yyyy";
            this.cmbFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cmbFim.Location = new System.Drawing.Point(232, 116);
            this.cmbFim.Name = "cmbFim";
            this.cmbFim.NullToToday = true;
            this.cmbFim.Size = new System.Drawing.Size(98, 20);
            this.cmbFim.TabIndex = 12;
            //
            // cmbInicio
            //
            this.cmbInicio.CustomFormat = "dd-MM-yyyy";
            this.cmbInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cmbInicio.Location = new System.Drawing.Point(63, 116);
            this.cmbInicio.Name = "cmbInicio";
            this.cmbInicio.NullToToday = true;
            this.cmbInicio.Size = new System.Drawing.Size(99, 20);
            this.cmbInicio.TabIndex = 11;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(83, 72);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(247, 20);
            this.txtNome.TabIndex = 10;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(195, 116);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(23, 13);
            this.cLabel3.TabIndex = 9;
            this.cLabel3.Text = "Fim";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(13, 116);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(34, 13);
            this.cLabel2.TabIndex = 8;
            this.cLabel2.Text = "Início";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(13, 72);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(35, 13);
            this.cLabel4.TabIndex = 7;
            this.cLabel4.Text = "Nome";
            // 
            // ivFerias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivFerias";
            this.Size = new System.Drawing.Size(357, 244);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Perfil.ResumeLayout(false);
            this.Perfil.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
