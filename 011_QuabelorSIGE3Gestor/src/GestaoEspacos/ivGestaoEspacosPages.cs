/*
 * Provides the editor for a GestaoEspaco page, which links an access local and a posto. DataBind
 * loads every local and every posto into two combos bound to the item's refAcessoLocal and
 * refPosto. Both combos allow a null choice, shown as "Nenhum", so a page may have neither.
 */
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using System;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.ControloAcessos;

namespace QuabeLor.SIGE3.Gestor.GestaoEspacos
{
    public class ivGestaoEspacosPages : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cblocal;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbPosto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        public ivGestaoEspacosPages()
        {
            this.InitializeComponent();
            cLabel5.Text = QuabeLor.Strings.MioResources.Local;
            cLabel1.Text = QuabeLor.Strings.MioResources.Posto;
            this.btnOk.Text = QuabeLor.Strings.MioResources.Ok;
            this.btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;

            // Uses the same security entry as the mensalidade editor.
            this.Action = SecurityNS.Securities.ComprasVendasCarregamentos.POS.GestaoEspacosPag;

            this.Icon = QuabeLor.SIGE3.Gestor.Properties.Resources.requisicoes;
            this.Title = QuabeLor.Strings.MioResources.PaginaGestaoEspacos;
        }

        /// <summary>
        /// The as-cast gives null for any other entity type, and the binding would then have no
        /// item to write to.
        /// </summary>
        private GestaoEspaco Item
        {
            get { return base.Item as GestaoEspaco; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Unlike the mensalidade editor, this lists all locals through SelectAll, not just
            // those for GE.
            this.cblocal.Bind(this.Item, "refAcessoLocal", AcessoLocalList.SelectAll(Sige3AppBase.Database));
            // The posto list is loaded fresh from the database on each DataBind.
            this.cbPosto.Bind(this.Item, "refPosto", PostoList.SelectAll(Sige3AppBase.Database));
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This is the standard disposal pattern. Designer components are released only when
            // disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cblocal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbPosto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbPosto);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cblocal);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Location = new System.Drawing.Point(4, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Size = new System.Drawing.Size(381, 77);
            // 
            // cblocal
            // 
            this.cblocal.CanHaveNull = true;
            this.cblocal.ConstrutorVazio = false;
            this.cblocal.DisableSearch = false;
            this.cblocal.FormattingEnabled = true;
            this.cblocal.Location = new System.Drawing.Point(88, 16);
            this.cblocal.Name = "cblocal";
            this.cblocal.NullName = "Nenhum";
            this.cblocal.Size = new System.Drawing.Size(283, 21);
            this.cblocal.TabIndex = 15;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(14, 20);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(33, 13);
            this.cLabel5.TabIndex = 14;
            this.cLabel5.Text = "Local";
            // 
            // cbPosto
            // 
            this.cbPosto.CanHaveNull = true;
            this.cbPosto.ConstrutorVazio = false;
            this.cbPosto.DisableSearch = false;
            this.cbPosto.FormattingEnabled = true;
            this.cbPosto.Location = new System.Drawing.Point(88, 52);
            this.cbPosto.Name = "cbPosto";
            this.cbPosto.NullName = "Nenhum";
            this.cbPosto.Size = new System.Drawing.Size(283, 21);
            this.cbPosto.TabIndex = 17;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 55);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(34, 13);
            this.cLabel1.TabIndex = 16;
            this.cLabel1.Text = "Posto";
            // 
            // ivGestaoEspacosPages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ivGestaoEspacosPages";
            this.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.Size = new System.Drawing.Size(389, 166);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
