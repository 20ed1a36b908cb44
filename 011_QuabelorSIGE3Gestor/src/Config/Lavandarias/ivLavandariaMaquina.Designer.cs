using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Copyright;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;
using SecurityNS;
using QuabeLor.Business;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;

namespace QuabeLor.SIGE3.Gestor.Config.Lavandarias
{
    /// <summary>
    /// Lavandaria Maquina
    /// </summary>
    public class ivLavandariaMaquina : QuabeLor.Forms.NewForms.ItemViewer
    {
        #region Members
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNumero;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ivLavandariaMaquina()
            : base()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Sistema.Lavandaria.LavandariaMaquinas;
            this.Title = MioResources.Lavandaria + " - " + MioResources.Maquina;

            this.cLabel1.Text = MioResources.Numero;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets Item
        /// </summary>
        public QuabeLor.Business.Config.RedeSIGE.Lavandarias.LavandariaMaquina Item
        {
            get { return base.Item as QuabeLor.Business.Config.RedeSIGE.Lavandarias.LavandariaMaquina; }
            set { base.Item = value; }
        }
        #endregion
        #region DataBind

        protected override void DataBind()
        {
            base.DataBind();
            this.tbNumero.Bind(Item, "Numero");
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Generated Code

        /// <summary>
        /// Método necessário para suporte do Designer - não altere 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNumero = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbNumero);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(282, 52);
            // 
            // tbNumero
            // 
            this.tbNumero.Location = new System.Drawing.Point(70, 13);
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.Size = new System.Drawing.Size(198, 20);
            this.tbNumero.TabIndex = 11;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 10;
            this.cLabel1.Text = "Número";
            // 
            // ivLavandariaMaquina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivLavandariaMaquina";
            this.Size = new System.Drawing.Size(292, 142);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
