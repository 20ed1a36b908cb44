/*
 * Sets a new password for a user. The two entries must match and pass either the operator or the
 * normal-user complexity rule. A fresh salt is then generated, the SHA-256 hash of the text and
 * salt is stored with the change time, and the user is saved. A successful save is logged. Run
 * opens the form modally. The delete button, visible only when the application parameter allows
 * it, clears the salt and password and saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Business.Interfaces;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Utils;

using BusinessLayer.ViewModels;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.PIN
{
    public class frmGestaoPassword : Form
    {

        #region Métodos
        public frmGestaoPassword(Utilizador ut)
        {
            InitializeComponent();

            _ut = ut;
            
            btnApagar.Visible = MioApplication.Params.PodeApagarPin;
           
            btnApagar.Text = MioResources.Apagar;
            btnApagar.Icone = QuabeLor.Resources.Resources.GetIcon("delete");
            btnApagar.TextImageRelation = TextImageRelation.ImageBeforeText;
            
            btnOk.Text = MioResources.Ok;
            btnCancel.Text = MioResources.Cancel;

            Text = MioResources.AlteracaoDePassword;
            
        }

        public static DialogResult Run(Utilizador ut)
        {
            frmGestaoPassword gp = new frmGestaoPassword(ut);
            return gp.ShowDialog();
        }
        #endregion

        #region Eventos

        private void btnOk_Click(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive comparison. Returning here keeps the dialog open,
            // because btnOk's DialogResult is None in the designer.
            if (tPinDepois.Text != tPinRepeticao.Text)
            {
                MessageBox.Show(MioResources.APasswordEARepeticaoNaoCoincidem);
                return;
            }
            
            bool isValidPassword = false;
            // The operator check selects both the complexity rule here and the error message
            // below, so the two branches must stay aligned.
            if(_ut.IsOperador())
                isValidPassword = Validacao.CheckPassComplexityAdmin(tPinDepois.Text);
            else
                isValidPassword = Validacao.CheckPassComplexityNormalUser(tPinDepois.Text);
                       
            if (!isValidPassword)
            {
                if (_ut.IsOperador())
                    MsgBox.Go(MsgTipo.Erro, MioResources.PasswordNotValidAdmin, MsgBots.Ok);
                else
                    MsgBox.Go(MsgTipo.Erro, MioResources.PasswordNotValidNomalUser, MsgBots.Ok);
                return;
            }

            //gerar salt automaticamente
            _ut.Salt = Validacao.GenerateSalt();
            // The salt is created before hashing because the stored hash depends on it. Both
            // values must be saved together for the stored hash to be checked later.
            _ut.Password = Validacao.CalculateSha256(tPinDepois.Text, _ut.Salt);
            _ut.DataAlteracaoPassword = Sige3AppBase.Now;

            // The log entry is written only when UpdateOrInsert returns a positive value. The
            // dialog still closes with OK below whatever that value is.
            long rec = _ut.UpdateOrInsert();
            if (rec > 0)
            {
                var desc = _ut.IsOperador() ? "Alteração de password do operador:" : "Alteração de password do utilizador:";
                RegistoAcessoInformacaoHelper.Log(desc, "Update", "corOperador");
            }

            // The result is set in code because btnOk has no DialogResult of its own. Every
            // rejected input returns before reaching this line.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// btnApagar has DialogResult OK in the designer, so the dialog closes with OK after this
        /// runs. The save result is not examined and nothing is logged.
        /// </summary>
        private void btnApagar_Click(object sender, EventArgs e)
        {
            _ut.Salt = "";
            _ut.Password = "";          
            _ut.UpdateOrInsert();

        }

        private void cLabel3_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Holds the user being edited. It is set in the constructor and changed in place by both
        /// button handlers.
        /// </summary>
        private Utilizador _ut;

        private MioGroupBox mioGroupBox1;
        private MioBotao btnOk;
        private MioBotao btnCancel;
        private MioBotao btnApagar;
        private CTextBox tPinDepois;
        private CLabel cLabel1;
        private CTextBox tPinRepeticao;
        private CLabel cLabel2;
        private System.ComponentModel.IContainer components = null;
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both text boxes mask input with '*'. The three buttons sit in a group box docked at the
        /// bottom of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioGroupBox1 = new MioGroupBox();
            this.btnApagar = new MioBotao();
            this.btnOk = new MioBotao();
            this.btnCancel = new MioBotao();
            this.tPinDepois = new CTextBox(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.tPinRepeticao = new CTextBox(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.btnApagar);
            this.mioGroupBox1.Controls.Add(this.btnOk);
            this.mioGroupBox1.Controls.Add(this.btnCancel);
            this.mioGroupBox1.Dock = DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new Point(0, 96);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new Size(350, 46);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            // 
            // btnApagar
            // 
            this.btnApagar.CheckPermission = true;
            this.btnApagar.CommandID = 0L;
            this.btnApagar.CommandKey = "";
            this.btnApagar.DefaultButton = true;
            this.btnApagar.DialogResult = DialogResult.OK;
            this.btnApagar.Enabled2 = true;
            this.btnApagar.Formato = MioBotao.Formatos.Normal;
            this.btnApagar.Hash = "Ok";
            this.btnApagar.Icone = null;
            this.btnApagar.IconKey = null;
            this.btnApagar.Image = null;
            this.btnApagar.IsTranslated = false;
            this.btnApagar.Location = new Point(15, 12);
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.ShortcutText = "";
            this.btnApagar.ShowShortcut = false;
            this.btnApagar.Size = new Size(100, 28);
            this.btnApagar.TabIndex = 2;
            this.btnApagar.Text = "Apagar";
            this.btnApagar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnApagar.Tipo = MioBotao.Tipos.Normal;
            this.btnApagar.UseVisualStyleBackColor = true;
            this.btnApagar.Click += new EventHandler(this.btnApagar_Click);
            // 
            // btnOk
            // 
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = 0L;
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.DialogResult = DialogResult.None;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = MioBotao.Formatos.Normal;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new Point(182, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new Size(75, 28);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = MioBotao.Tipos.Ok;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = 0L;
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = MioBotao.Formatos.Normal;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new Point(263, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = MioBotao.Tipos.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tPinDepois
            // 
            this.tPinDepois.Location = new Point(147, 23);
            this.tPinDepois.Name = "tPinDepois";
            this.tPinDepois.OnlyNumbers = false;
            this.tPinDepois.PasswordChar = '*';
            this.tPinDepois.Size = new Size(191, 20);
            this.tPinDepois.TabIndex = 4;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new Point(12, 26);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new Size(81, 13);
            this.cLabel1.TabIndex = 3;
            this.cLabel1.Text = "Nova password";
            // 
            // tPinRepeticao
            // 
            this.tPinRepeticao.Location = new Point(147, 59);
            this.tPinRepeticao.Name = "tPinRepeticao";
            this.tPinRepeticao.OnlyNumbers = false;
            this.tPinRepeticao.PasswordChar = '*';
            this.tPinRepeticao.Size = new Size(191, 20);
            this.tPinRepeticao.TabIndex = 6;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new Point(12, 62);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new Size(116, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = "Repetir nova password";
            // 
            // frmGestaoPassword
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(350, 142);
            this.Controls.Add(this.tPinRepeticao);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.tPinDepois);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGestaoPassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Alteração de password";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
