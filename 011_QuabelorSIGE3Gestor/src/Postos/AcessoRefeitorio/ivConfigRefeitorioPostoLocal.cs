/*
 * Editor for a ConfigRefeitorioPostoLocal record, which links a posto to a refeitório. DataBind
 * loads every refeitório from the application database into a combo bound to the record's
 * refRefeitorio. It also shows the posto's name in a label, so only the refeitório is edited here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;


namespace QuabeLor.SIGE3.Gestor.Postos.AcessoRefeitorio
{
    public class ivConfigRefeitorioPostoLocal : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblPosto;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRefeitório;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        public ivConfigRefeitorioPostoLocal()
        {
            InitializeComponent();

            cGroupBox1.Text = MioResources.Posto;
            cLabel1.Text = MioResources.Refeitorio;

            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;

            // Ties the editor to the PostosRefeitorios action of the Sistema.Rede security group.
            this.Action = SecurityNS.Securities.Sistema.Rede.PostosRefeitorios;
            this.Title = MioResources.Refeitorio;
        }

        public ConfigRefeitorioPostoLocal Item
        {
            get { return base.Item as ConfigRefeitorioPostoLocal; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The refeitório list is reloaded from Sige3AppBase.Database on each DataBind, so the
            // combo reflects the current table.
            RefeitorioList reListar = new RefeitorioList(Sige3AppBase.Database);
            reListar.SelectAll();
            this.cmbRefeitório.Bind<RefeitorioList>(Item, nameof(ConfigRefeitorioPostoLocal.refRefeitorio), nameof(Refeitorio.Nome), reListar);
            // Reads Item directly, so Item must be set before DataBind runs; a null Item throws
            // here.
            this.lblPosto.Text = Item.PostoNome;
        }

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
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lblPosto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbRefeitório = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbRefeitório);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(276, 94);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblPosto);
            this.cGroupBox1.Location = new System.Drawing.Point(12, 8);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(261, 47);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Posto";
            // 
            // lblPosto
            // 
            this.lblPosto.AutoSize = true;
            this.lblPosto.Location = new System.Drawing.Point(66, 20);
            this.lblPosto.Name = "lblPosto";
            this.lblPosto.Size = new System.Drawing.Size(13, 13);
            this.lblPosto.TabIndex = 0;
            this.lblPosto.Text = "_";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(9, 76);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(52, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Refeitório";
            // 
            // cmbRefeitório
            // 
            this.cmbRefeitório.CanHaveNull = false;
            this.cmbRefeitório.ConstrutorVazio = false;
            this.cmbRefeitório.DisableSearch = false;
            this.cmbRefeitório.FormattingEnabled = true;
            this.cmbRefeitório.Location = new System.Drawing.Point(81, 73);
            this.cmbRefeitório.Name = "cmbRefeitório";
            this.cmbRefeitório.NullName = null;
            this.cmbRefeitório.Size = new System.Drawing.Size(170, 21);
            this.cmbRefeitório.TabIndex = 2;
            // 
            // ivConfigRefeitorioPostoLocal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivConfigRefeitorioPostoLocal";
            this.Size = new System.Drawing.Size(286, 184);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
