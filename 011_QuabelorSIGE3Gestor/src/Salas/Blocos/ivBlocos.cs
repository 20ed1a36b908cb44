/*
 * Edit form for one SalaBloco record. The constructor sets the access action, title and label
 * texts. DataBind links the name box and the local combo to the bound item, and Dispose releases
 * the designer component container. The typed Item property reads and writes the object the base
 * viewer holds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Business.Salas;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.ControloAcessos;

namespace QuabeLor.SIGE3.Gestor.Salas.Blocos
{
    public class ivBlocos : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lLocal;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbLocal;
        private System.ComponentModel.IContainer components = null;

        public ivBlocos()
        {
            InitializeComponent();

            // The action comes from the SalasBlocos entry of the system configuration securities,
            // so this editor is guarded separately from the room editor.
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.SalasBlocos;
            Title = MioResources.Bloco;
            // These assignments run after InitializeComponent, so they replace the designer
            // captions, including the "Nome" text the designer put on lLocal.
            lLocal.Text = MioResources.Local;
            cLabel1.Text = MioResources.Nome;
        }

        public QuabeLor.Business.Salas.SalaBloco Item
        {
            // The as cast yields null when the base item is missing or is not a SalaBloco.
            get { return base.Item as QuabeLor.Business.Salas.SalaBloco; }
            set { base.Item = value; }
        }

        #region Métodos Internos

        protected override void DataBind()
        {
            base.DataBind();
            // base.DataBind runs first. The property names are strings, so they must match the
            // SalaBloco members exactly, and renaming one there needs a change here.
            this.txtNome.Bind(Item, "Nome");
            this.cbLocal.Bind<AcessoLocalList>(Item, "refAcessoLocal");
        }

        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbLocal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lLocal = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lLocal);
            this.panel1.Controls.Add(this.cbLocal);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(247, 65);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 11);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(68, 8);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(158, 20);
            this.txtNome.TabIndex = 1;
            // 
            // cbLocal
            // 
            this.cbLocal.AutoSort = true;
            this.cbLocal.CanHaveNull = false;
            this.cbLocal.ConstrutorVazio = false;
            this.cbLocal.DisableSearch = false;
            this.cbLocal.FormattingEnabled = true;
            this.cbLocal.InListRefresh = false;
            this.cbLocal.Location = new System.Drawing.Point(68, 36);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.NullName = null;
            this.cbLocal.Size = new System.Drawing.Size(158, 21);
            this.cbLocal.TabIndex = 4;
            // 
            // lLocal
            // 
            this.lLocal.AutoSize = true;
            this.lLocal.Location = new System.Drawing.Point(12, 39);
            this.lLocal.Name = "lLocal";
            this.lLocal.Size = new System.Drawing.Size(35, 13);
            this.lLocal.TabIndex = 5;
            this.lLocal.Text = "Nome";
            // 
            // ivBlocos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBlocos";
            this.Size = new System.Drawing.Size(257, 155);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
