/*
 * Edits one AssinaturaCustom record in a form of three fields: a combo box that picks an entry
 * from AssinaturaList.GetAll(), and text boxes for Titulo and Nome. The constructor builds the
 * designer controls, sets the security action, and replaces the fixed designer captions with
 * resource strings. DataBind then ties each control to the current Item. The Item property narrows
 * the base item to this record type.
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
    public class ivAssinaturaCustom : ItemViewer
    {
        

        #region Logic

        public ivAssinaturaCustom()
        {
            // Must run before the label texts below are set, since this call is what creates the
            // labels.
            this.InitializeComponent();

            this.Action = Securities.Relatorios.RelatorioAssinaturas;

            this.Title = MioResources.Assinaturas;

            this.lbTitulo.Text = MioResources.Titulo;
            this.lbNome.Text = MioResources.Nome;
            this.lbAssinatura.Text = MioResources.Assinatura;
        }

        #endregion //Logic

        #region Databind
        protected override void DataBind()
        {
            // The base binding runs before the three field bindings are added.
            base.DataBind();

            // The combo is filled from a fresh AssinaturaList.GetAll() on every DataBind and is
            // bound to the item's Chave, with "Titulo" passed as the second property name.
            this.cbAssinatura.Bind<AssinaturaList>(this.Item, "Chave", "Titulo", AssinaturaList.GetAll(),"Chave");
            this.tbTitulo.Bind(this.Item, "Titulo");
            this.tbNome.Bind(this.Item, "Nome");
        }

       
        #endregion//DataBind

        #region Propriedades

        /// <summary>
        /// Because of the as-cast, the getter returns null when the base item is not an
        /// AssinaturaCustom.
        /// </summary>
        public new AssinaturaCustom Item
        {
            get
            {
                return base.Item as AssinaturaCustom;
            }
            set
            {
                base.Item = value;
            }
        }

        #endregion

        #region UI
        #endregion//UI

        #region UI Designer

        /// <summary>
        /// Owns the labels, text boxes and combo created in InitializeComponent, so disposing it
        /// disposes them.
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
            this.lbTitulo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbTitulo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbAssinatura = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbAssinatura = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbNome);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.lbTitulo);
            this.panel1.Controls.Add(this.tbTitulo);
            this.panel1.Controls.Add(this.cbAssinatura);
            this.panel1.Controls.Add(this.lbAssinatura);
            this.panel1.Size = new System.Drawing.Size(322, 137);
            // 
            // lbTitulo
            // 
            this.lbTitulo.AutoSize = true;
            this.lbTitulo.Location = new System.Drawing.Point(22, 64);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(33, 13);
            this.lbTitulo.TabIndex = 7;
            this.lbTitulo.Text = "Titulo";
            // 
            // tbTitulo
            // 
            this.tbTitulo.Location = new System.Drawing.Point(87, 61);
            this.tbTitulo.Name = "tbTitulo";
            this.tbTitulo.OnlyNumbers = false;
            this.tbTitulo.Size = new System.Drawing.Size(220, 20);
            this.tbTitulo.TabIndex = 6;
            // 
            // cbAssinatura
            // 
            this.cbAssinatura.AutoSort = true;
            this.cbAssinatura.CanHaveNull = false;
            this.cbAssinatura.ConstrutorVazio = false;
            this.cbAssinatura.DisableSearch = false;
            this.cbAssinatura.FormattingEnabled = true;
            this.cbAssinatura.InListRefresh = false;
            this.cbAssinatura.Location = new System.Drawing.Point(87, 22);
            this.cbAssinatura.Name = "cbAssinatura";
            this.cbAssinatura.NullName = "Nenhum";
            this.cbAssinatura.Size = new System.Drawing.Size(220, 21);
            this.cbAssinatura.TabIndex = 5;
            // 
            // lbAssinatura
            // 
            this.lbAssinatura.AutoSize = true;
            this.lbAssinatura.Location = new System.Drawing.Point(22, 25);
            this.lbAssinatura.Name = "lbAssinatura";
            this.lbAssinatura.Size = new System.Drawing.Size(56, 13);
            this.lbAssinatura.TabIndex = 4;
            this.lbAssinatura.Text = "Assinatura";
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(22, 101);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(35, 13);
            this.lbNome.TabIndex = 9;
            this.lbNome.Text = "Nome";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(87, 98);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(220, 20);
            this.tbNome.TabIndex = 8;
            // 
            // ivAssinaturaCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAssinaturaCustom";
            this.Size = new System.Drawing.Size(332, 227);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CLabel lbNome;
        private CTextBox tbNome;
        private CLabel lbTitulo;
        private CTextBox tbTitulo;
        private CComboBox cbAssinatura;
        private CLabel lbAssinatura;

        #endregion
    }
}
