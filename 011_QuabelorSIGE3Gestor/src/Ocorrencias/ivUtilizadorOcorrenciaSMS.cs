/*
 * Displays one SMS recorded for an occurrence: the recipient's display name, the creation and send
 * dates, the subject and the text. The designer disables panel1, which holds every field, so the
 * viewer is read-only whatever the base ItemViewer allows. DataBind runs the base binding first
 * and then attaches each control to a property of Item by name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Business.OcorenciaUtilizadorSMSs;
using QuabeLor.SIGE3.Gestor.Properties;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    public class ivUtilizadorOcorrenciaSMS : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpEnvio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpCriacao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtAssunto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTexto;

        private System.ComponentModel.IContainer components = null;

        public ivUtilizadorOcorrenciaSMS()
        {
            InitializeComponent();

            Title = MioResources.SMS;
            Icon = Properties.Resources.sms;
        }
        
        /// <summary>
        /// Casts the base item with as, so this reads null when the stored item is not an
        /// OcorenciaUtilizadorSMS.
        /// </summary>
        public OcorenciaUtilizadorSMS Item
        {
            get { return base.Item as OcorenciaUtilizadorSMS; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Properties are bound by name as strings, so renaming one on OcorenciaUtilizadorSMS
            // breaks its binding without a compile error.
            txtUtilizador.Bind(Item, "DisplayName");
            dtpCriacao.Bind(Item, "Criacao");
            dtpEnvio.Bind(Item, "Envio");
            txtAssunto.Bind(Item, "Assunto");
            txtTexto.Bind(Item, "Texto");
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtAssunto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTexto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtpCriacao = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtpEnvio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpEnvio);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.dtpCriacao);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.txtUtilizador);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.txtAssunto);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.txtTexto);
            this.panel1.Enabled = false;
            this.panel1.Size = new System.Drawing.Size(568, 393);
            // 
            // txtAssunto
            // 
            this.txtAssunto.Enabled = false;
            this.txtAssunto.Location = new System.Drawing.Point(122, 138);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.OnlyNumbers = false;
            this.txtAssunto.Size = new System.Drawing.Size(422, 20);
            this.txtAssunto.TabIndex = 18;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(20, 145);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(45, 13);
            this.cLabel4.TabIndex = 17;
            this.cLabel4.Text = "Assunto";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(20, 179);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(34, 13);
            this.cLabel3.TabIndex = 16;
            this.cLabel3.Text = "Texto";
            // 
            // txtTexto
            // 
            this.txtTexto.Location = new System.Drawing.Point(122, 179);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.OnlyNumbers = false;
            this.txtTexto.Size = new System.Drawing.Size(422, 198);
            this.txtTexto.TabIndex = 15;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(20, 23);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(50, 13);
            this.cLabel1.TabIndex = 19;
            this.cLabel1.Text = "Utilizador";
            // 
            // txtUtilizador
            // 
            this.txtUtilizador.Enabled = false;
            this.txtUtilizador.Location = new System.Drawing.Point(122, 16);
            this.txtUtilizador.Name = "txtUtilizador";
            this.txtUtilizador.OnlyNumbers = false;
            this.txtUtilizador.Size = new System.Drawing.Size(417, 20);
            this.txtUtilizador.TabIndex = 20;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(20, 63);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(43, 13);
            this.cLabel2.TabIndex = 21;
            this.cLabel2.Text = "Criação";
            // 
            // dtpCriacao
            // 
            this.dtpCriacao.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpCriacao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCriacao.Location = new System.Drawing.Point(122, 56);
            this.dtpCriacao.Name = "dtpCriacao";
            this.dtpCriacao.NullToToday = true;
            this.dtpCriacao.Size = new System.Drawing.Size(124, 20);
            this.dtpCriacao.TabIndex = 22;
            // 
            // dtpEnvio
            // 
            this.dtpEnvio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpEnvio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnvio.Location = new System.Drawing.Point(122, 95);
            this.dtpEnvio.Name = "dtpEnvio";
            this.dtpEnvio.NullToToday = true;
            this.dtpEnvio.Size = new System.Drawing.Size(124, 20);
            this.dtpEnvio.TabIndex = 24;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(20, 102);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(34, 13);
            this.cLabel5.TabIndex = 23;
            this.cLabel5.Text = "Envio";
            // 
            // ivUtilizadorOcorrenciaSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorOcorrenciaSMS";
            this.Size = new System.Drawing.Size(578, 483);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
