/*
 * Edits one printer document record, binding its name field to Designacao and its multiline
 * description to Descricao. The constructor replaces the designer's fixed label and button
 * captions with localized resources. It also sets Action on the base ItemViewer to the
 * printer-documents entry from Securities.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Impressao;
using QuabeLor.Data.Sige3;
using QuabeLor.SIGE3.Gestor;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.PaperCut.Documentos
{
    public class ivImpressoraDocumentos : ItemViewer
    {
        CLabel cLabel1;
        CLabel cLabel2;
        CTextBox txtNome;
        CTextBox txtDescricao;

        private System.ComponentModel.IContainer components = null;

        public ivImpressoraDocumentos()
        {
            InitializeComponent();

            cLabel1.Text = Strings.MioResources.Nome;
            cLabel2.Text = Strings.MioResources.Descricao;

            btnCancel.Text = Strings.MioResources.Cancel;
            btnOk.Text = Strings.MioResources.Ok;
            Title = Strings.MioResources.Documento;

            Action = Securities.Sistema.Rede.ImpressoraDocumentos;
        }

        /// <summary>
        /// Casts the base item with as, so it reads null for any item that is not an
        /// ImpressoraDocumento, and the bindings in DataBind then receive null.
        /// </summary>
        public ImpressoraDocumento Item
        {
            get { return base.Item as ImpressoraDocumento; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            // The base binding runs first. The two text boxes are then tied to properties by name,
            // so renaming Designacao or Descricao breaks them without a compile error.
            base.DataBind();
            txtNome.Bind(Item, "Designacao");
            txtDescricao.Bind(Item, "Descricao");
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
            components = new Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.txtDescricao);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(370, 256);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 20);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(14, 52);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(55, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(75, 49);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.OnlyNumbers = false;
            this.txtDescricao.Size = new System.Drawing.Size(281, 205);
            this.txtDescricao.TabIndex = 2;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(75, 17);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(281, 20);
            this.txtNome.TabIndex = 3;
            // 
            // ivImpressoraDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivImpressoraDocumentos";
            this.Size = new System.Drawing.Size(380, 346);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
