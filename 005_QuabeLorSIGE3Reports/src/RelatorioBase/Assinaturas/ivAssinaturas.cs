/*
 * Edits one Assinatura record through three text boxes bound to Titulo, Nome and Chave. The
 * constructor builds the controls, sets the security action, and swaps the designer captions for
 * resource strings. DataBind runs the base binding and then the three field bindings. The Item
 * property narrows the base item to Assinatura.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Assinaturas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas
{
    public class ivAssinaturas : ItemViewer
    {
        #region Logic

        public ivAssinaturas()
        {
            // Must run first, because it creates the labels that the following lines caption.
            this.InitializeComponent();

            this.Action = Securities.Relatorios.RelatorioAssinaturas;

            this.Title = MioResources.Assinaturas;

            this.lbTitulo.Text = MioResources.Titulo;
            this.lbNome.Text = MioResources.Nome;
            this.lbChave.Text = MioResources.Chave;
        }

        #endregion //Logic

        #region Databind
        /// <summary>
        /// Unlike ivAssinaturaCustom, this viewer has no combo; Chave is typed directly as free
        /// text.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            this.tbTitulo.Bind(this.Item, "Titulo");
            this.tbNome.Bind(this.Item, "Nome");
            this.tbChave.Bind(this.Item, "Chave");
        }

        #endregion//DataBind

        #region Propriedades

        /// <summary>
        /// The getter yields null when the base item is not an Assinatura.
        /// </summary>
        public new Assinatura Item
        {
            get
            {
                return base.Item as Assinatura;
            }
            set
            {
                base.Item = value;
            }
        }
        #endregion

        #region UI Designer

        /// <summary>
        /// Holds the six controls created in InitializeComponent; Dispose frees them when disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbTitulo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbTitulo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbChave = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbChave = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbChave);
            this.panel1.Controls.Add(this.tbChave);
            this.panel1.Controls.Add(this.lbTitulo);
            this.panel1.Controls.Add(this.tbTitulo);
            this.panel1.Controls.Add(this.lbNome);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Size = new System.Drawing.Size(322, 124);
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(22, 57);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(35, 13);
            this.lbNome.TabIndex = 5;
            this.lbNome.Text = "Nome";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(87, 54);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(220, 20);
            this.tbNome.TabIndex = 4;
            // 
            // lbTitulo
            // 
            this.lbTitulo.AutoSize = true;
            this.lbTitulo.Location = new System.Drawing.Point(22, 21);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(33, 13);
            this.lbTitulo.TabIndex = 7;
            this.lbTitulo.Text = "Titulo";
            // 
            // tbTitulo
            // 
            this.tbTitulo.Location = new System.Drawing.Point(87, 18);
            this.tbTitulo.Name = "tbTitulo";
            this.tbTitulo.OnlyNumbers = false;
            this.tbTitulo.Size = new System.Drawing.Size(220, 20);
            this.tbTitulo.TabIndex = 6;
            // 
            // lbChave
            // 
            this.lbChave.AutoSize = true;
            this.lbChave.Location = new System.Drawing.Point(22, 91);
            this.lbChave.Name = "lbChave";
            this.lbChave.Size = new System.Drawing.Size(38, 13);
            this.lbChave.TabIndex = 9;
            this.lbChave.Text = "Chave";
            // 
            // tbChave
            // 
            this.tbChave.Location = new System.Drawing.Point(87, 88);
            this.tbChave.Name = "tbChave";
            this.tbChave.OnlyNumbers = false;
            this.tbChave.Size = new System.Drawing.Size(220, 20);
            this.tbChave.TabIndex = 8;
            // 
            // ivAssinaturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAssinaturas";
            this.Size = new System.Drawing.Size(332, 214);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CLabel lbTitulo;
        private CTextBox tbTitulo;
        private CLabel lbNome;
        private CTextBox tbNome;
        private CLabel lbChave;
        private CTextBox tbChave;

        #endregion
    }
}
