/*
 * Defines the editor for one price table record, whose only editable field is its name. The
 * constructor builds the controls, then sets the title, the security action and the localized
 * label text. DataBind then binds the text box to the item's Nome property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using BR = QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public class ivTabelaPrecos : ItemViewer
    {
        CTextBox tbNome;
        CalteviaLabel calteviaLabel1;

        private IContainer components = null;

        public ivTabelaPrecos()
        {
            // This call must come first because it creates tbNome and calteviaLabel1. The literal
            // "Nome" it assigns to the label is then replaced by the resource text below.
            InitializeComponent();
            this.Title = QuabeLor.Strings.CalteviaResources.Precos;
            this.Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.TabelaPrecos;
            this.calteviaLabel1.Text = QuabeLor.Strings.CalteviaResources.Nome;
        }

        #region Metodos

        public new BR.TabelaPreco Item
        {
            // The as-cast gives null instead of throwing when the base item is not a TabelaPreco.
            get { return base.Item as BR.TabelaPreco; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            // The base binding runs before the name field is bound, so the item is in place for
            // the Bind call below.
            base.DataBind();

            this.tbNome.Bind(this.Item, "Nome");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #endregion Metodos

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbNome = new CTextBox();
            this.calteviaLabel1 = new CalteviaLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.calteviaLabel1);
            this.panel1.Size = new System.Drawing.Size(299, 54);

            this.tbNome.Location = new System.Drawing.Point(65, 17);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(204, 20);
            this.tbNome.TabIndex = 4;

            this.calteviaLabel1.AutoEllipsis = true;
            this.calteviaLabel1.AutoSize = true;
            this.calteviaLabel1.DoNotTranslate = false;
            this.calteviaLabel1.IsTranslated = false;
            this.calteviaLabel1.Location = new System.Drawing.Point(24, 20);
            this.calteviaLabel1.Name = "calteviaLabel1";
            this.calteviaLabel1.Size = new System.Drawing.Size(35, 13);
            this.calteviaLabel1.TabIndex = 3;
            this.calteviaLabel1.Text = "Nome";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTabelaPrecos";
            this.Size = new System.Drawing.Size(309, 144);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion InitializeComponent
    }

}
