/*
 * Editor for a single PontosUtilizador record, built on ItemViewer. It labels its controls from
 * MioResources and ties itself to the PontosUtilizador security action. On DataBind it binds a
 * user combo, a numeric points field and a description box to the record's properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Business.Pontos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;

using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Forms.Common;


namespace QuabeLor.SIGE3.Gestor.Pontos.Utilizadores
{
    public class ivPontosUtilizador : ItemViewer
    {
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPontos;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDesc;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed cmbUser;
        private System.ComponentModel.IContainer components = null;

        public ivPontosUtilizador()
        {
            InitializeComponent();
            this.btnCancel.Text = MioResources.Cancel;
            this.btnOk.Text = MioResources.Ok;
            this.mioLabel3.Text = MioResources.Utilizador + ":";
            this.mioLabel2.Text = MioResources.Descricao + ":";
            this.mioLabel1.Text = MioResources.Pontos + ":";

            this.Action = SecurityNS.Securities.Utilizadores.PontosUtilizadores;
            this.Title = MioResources.Pontos + " - " + MioResources.Utilizador;
        }
        /// <summary>
        /// Casts the base item with as, so an item of any other type reads as null.
        /// </summary>
        public PontosUtilizador Item
        {
            get { return base.Item as PontosUtilizador; }
            set { base.Item = value; }
        }
        protected override void DataBind()
        {
            base.DataBind();
            // Stores the chosen user's key in refUtilizador while listing users by Nome from
            // UtilizadorList.GetAll; the last argument is a delegate calling
            // lvUtilizadores.SelectOne() for the combo to use.
            cmbUser.Bind(Item, nameof(PontosUtilizador.refUtilizador), nameof(Utilizador.Nome), UtilizadorList.GetAll, () => lvUtilizadores.SelectOne());

            // These bindings run after base.DataBind, so they attach to whatever Item holds at
            // that point.
            nudPontos.Bind(Item, nameof(PontosUtilizador.Pontos));
            txtDesc.Bind(Item, nameof(PontosUtilizador.Descricao));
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
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.cmbUser = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.txtDesc = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.nudPontos = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPontos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudPontos);
            this.panel1.Controls.Add(this.txtDesc);
            this.panel1.Controls.Add(this.cmbUser);
            this.panel1.Controls.Add(this.mioLabel3);
            this.panel1.Controls.Add(this.mioLabel2);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(357, 120);
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(21, 20);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(53, 13);
            this.mioLabel3.TabIndex = 7;
            this.mioLabel3.Text = "Utilizador:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(16, 87);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(58, 13);
            this.mioLabel2.TabIndex = 6;
            this.mioLabel2.Text = "Descrição:";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(31, 54);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(43, 13);
            this.mioLabel1.TabIndex = 5;
            this.mioLabel1.Text = "Pontos:";
            // 
            // cmbUser
            // 
            this.cmbUser.ButtonSub = null;
            this.cmbUser.CanHaveNull = false;
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(80, 17);
            this.cmbUser.Margin = new System.Windows.Forms.Padding(4);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.NullName = null;
            this.cmbUser.Size = new System.Drawing.Size(259, 23);
            this.cmbUser.TabIndex = 8;
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(80, 84);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.OnlyNumbers = false;
            this.txtDesc.Size = new System.Drawing.Size(259, 20);
            this.txtDesc.TabIndex = 9;
            // 
            // nudPontos
            // 
            this.nudPontos.Location = new System.Drawing.Point(80, 52);
            this.nudPontos.Name = "nudPontos";
            this.nudPontos.ShowMoney = false;
            this.nudPontos.Size = new System.Drawing.Size(259, 20);
            this.nudPontos.TabIndex = 10;
            this.nudPontos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ivPontosUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPontosUtilizador";
            this.Size = new System.Drawing.Size(367, 210);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPontos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
