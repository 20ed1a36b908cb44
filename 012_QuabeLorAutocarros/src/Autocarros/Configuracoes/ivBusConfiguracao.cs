/*
 * Edits one BusConfiguracao record: ConfigName is shown in a label, ConfigValue in an editable
 * text box, and Obs in a text box that stays disabled. The constructor builds the controls, sets
 * the security action and the localized title, and replaces the designer's literal label texts
 * with resource strings. DataBind then ties the controls to the current Item once the base binding
 * has run. lvBusConfiguracao registers this type as its item viewer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using QuabeLor.Resources.Properties;

namespace QuabeLor.Autocarros.Autocarros.Configuracoes
{
    public class ivBusConfiguracao : ItemViewer
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public ivBusConfiguracao()
        {
            InitializeComponent();
            Action = Securities.Sistema.Autocarros.BusAutocarroConf;

            Title = Strings.MioResources.Autocarro + " - " + Strings.MioResources.Configuracao;

            txtObs.Enabled = false;

            cLabel1.Text = Strings.MioResources.Designacao;
            cLabel2.Text = Strings.MioResources.Valor;
            cLabel3.Text = Strings.MioResources.Observacoes;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Hides the base Item; the as-cast yields null when the base holds an object that is not a
        /// BusConfiguracao.
        /// </summary>
        public new BusConfiguracao Item
        {
            get { return base.Item as BusConfiguracao; }
            set { base.Item = value; }
        }

        #endregion Properties

        #region Methods

        protected override void DataBind()
        {
            base.DataBind();

            txtValor.Bind(Item, "ConfigValue");
            lblDesignacao.Bind(Item, "ConfigName");
            txtObs.Bind(Item, "Obs");

            // Disabled again after every bind as well as in the constructor, so the observations
            // stay read-only each time the viewer rebinds.
            txtObs.Enabled = false;
           
        }
        #endregion Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control is created inside the components container, which Dispose releases; panel1
        /// is inherited and here only receives the children and a size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtValor = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblDesignacao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtObs);
            this.panel1.Controls.Add(this.lblDesignacao);
            this.panel1.Controls.Add(this.txtValor);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(332, 160);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Designação";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(12, 39);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(31, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Valor";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(12, 68);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(70, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Observações";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(74, 36);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(247, 20);
            this.txtValor.TabIndex = 3;
            // 
            // lblDesignacao
            // 
            this.lblDesignacao.AutoSize = true;
            this.lblDesignacao.Location = new System.Drawing.Point(102, 13);
            this.lblDesignacao.Name = "lblDesignacao";
            this.lblDesignacao.Size = new System.Drawing.Size(13, 13);
            this.lblDesignacao.TabIndex = 5;
            this.lblDesignacao.Text = "_";
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(88, 65);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(233, 92);
            this.txtObs.TabIndex = 6;
            // 
            // ivBusConfiguracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBusConfiguracao";
            this.Size = new System.Drawing.Size(342, 250);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtValor;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblDesignacao;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtObs;
    }
}
