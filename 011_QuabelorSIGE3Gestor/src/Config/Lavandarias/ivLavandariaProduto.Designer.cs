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
    /// Lavandaria Produto
    /// </summary>
    public class ivLavandariaProduto : QuabeLor.Forms.NewForms.ItemViewer
    {
        #region Members
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbPrograma;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ivLavandariaProduto()
            : base()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Sistema.Lavandaria.LavandariaProdutos;
            this.Title = MioResources.Lavandaria + " - " + MioResources.Programa_Maquina;

            this.cLabel2.Text = MioResources.Programa;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets Item
        /// </summary>
        public QuabeLor.Business.Config.RedeSIGE.Lavandarias.LavandariaProduto Item
        {
            get { return base.Item as QuabeLor.Business.Config.RedeSIGE.Lavandarias.LavandariaProduto; }
            set { base.Item = value; }
        }
        #endregion
        #region DataBind

        protected override void DataBind()
        {
            base.DataBind();
            
            cbPrograma.Bind<LavandariaProgramaList>(Item, "refLavandariaPrograma");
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
            this.cbPrograma = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbPrograma);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Size = new System.Drawing.Size(289, 69);
            // 
            // cbPrograma
            // 
            this.cbPrograma.CanHaveNull = false;
            this.cbPrograma.FormattingEnabled = true;
            this.cbPrograma.Location = new System.Drawing.Point(76, 21);
            this.cbPrograma.Name = "cbPrograma";
            this.cbPrograma.NullName = null;
            this.cbPrograma.Size = new System.Drawing.Size(198, 21);
            this.cbPrograma.TabIndex = 13;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(18, 24);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(52, 13);
            this.cLabel2.TabIndex = 12;
            this.cLabel2.Text = "Programa";
            // 
            // ivLavandariaProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivLavandariaProduto";
            this.Size = new System.Drawing.Size(299, 159);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
