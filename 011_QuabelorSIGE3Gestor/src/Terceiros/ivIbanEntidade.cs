/*
 * Editor panel for a single IbanEntidade inside the shared ItemViewer frame. The constructor
 * builds two labelled text boxes and sets localized captions. DataBind ties the boxes to the
 * item's Nome and Descricao properties.
 */
using QuabeLor.Business.Terceiros;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Terceiros
{
    /// <summary>
    /// Summary description for ivIbanEntidade.
    /// </summary>
    public class ivIbanEntidade : QuabeLor.Forms.NewForms.ItemViewer
    {
        private CTextBox tbDescricao;
        private CLabel lbCodigo;
        private CTextBox txtNome;
        private CLabel lblNome;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public ivIbanEntidade()
        {
            InitializeComponent();
            lblNome.Text = MioResources.Nome;
            // lbCodigo gets the Descricao caption because it is the label placed beside
            // tbDescricao.
            lbCodigo.Text = MioResources.Descricao;
        }

        /// <summary>
        /// Uses "as", so the getter returns null when the base item is not an IbanEntidade.
        /// </summary>
        public IbanEntidade Item
        {
            get
            {
                return base.Item as IbanEntidade;
            }
            set
            {
                base.Item = value;
            }
        }

        /// <summary>
        /// Base binding runs first; each box is then bound by a property-name string, so renaming
        /// Nome or Descricao breaks the binding at run time rather than at compile time.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
            tbDescricao.Bind(Item, "Descricao");
        }

        private void ivIbanEntidade_Load(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            this.lbCodigo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbDescricao);
            this.panel1.Controls.Add(this.lbCodigo);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Size = new System.Drawing.Size(434, 95);
            // 
            // tbDescricao
            // 
            this.tbDescricao.Location = new System.Drawing.Point(86, 56);
            this.tbDescricao.Name = "tbDescricao";
            this.tbDescricao.OnlyNumbers = false;
            this.tbDescricao.Size = new System.Drawing.Size(319, 20);
            this.tbDescricao.TabIndex = 9;
            // 
            // lbCodigo
            // 
            this.lbCodigo.AutoSize = true;
            this.lbCodigo.Location = new System.Drawing.Point(19, 60);
            this.lbCodigo.Name = "lbCodigo";
            this.lbCodigo.Size = new System.Drawing.Size(55, 13);
            this.lbCodigo.TabIndex = 8;
            this.lbCodigo.Text = "Descrição";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(86, 21);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(202, 20);
            this.txtNome.TabIndex = 7;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(19, 25);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(35, 13);
            this.lblNome.TabIndex = 6;
            this.lblNome.Text = "Nome";
            // 
            // ivIbanEntidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivIbanEntidade";
            this.Size = new System.Drawing.Size(444, 185);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
