/*
 * Lets the user choose whose details (the student's, the guardian's, the father's or the mother's)
 * fill a Terceiro taken from a Utilizador. The constructor builds the controls, stores the record
 * and the user, and then applies localized captions. Each radio button's CheckedChanged handler
 * copies the matching fields from the user, or from its Filiacao data, into the record. A blank
 * source name raises a warning, but the copy still goes ahead. Ok and Cancel close the form with
 * their DialogResult, and the record keeps whatever was copied before the form closed.
 */
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources;
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Terceiros
{
    public class frmEscolheNomeTerceiro : FormMioBase
    {
        /// <summary>
        /// Public so that the filled record can be read from the form once the selection is made.
        /// </summary>
        public Terceiro terceiro;
        /// <summary>
        /// Source of every copied value; the Pai and Mae handlers read its Filiacao member.
        /// </summary>
        private Utilizador ut;

        private CLabel lblNome;
        private CRadioButton RBtnMae;
        private CRadioButton RBtnPai;
        private CRadioButton RBtnEncarregado;
        private CRadioButton RbtnAluno;
        private CGroupBox cGBoxBotoes;
        private MioBotao btnCancel;
        private MioBotao btnOk;
        private IContainer components = null;

        public frmEscolheNomeTerceiro(Terceiro t, Utilizador user)
        {
            InitializeComponent();
            Icon = QuabeLor.Resources.Resources.GetIcon("Clientes");
            terceiro = t;
            ut = user;
            // Runs after InitializeComponent because the controls must exist; the localized
            // captions then replace the designer texts.
            AtribuirNomes();
        }

        private void AtribuirNomes()
        {
            Text = MioResources.CriarCliente;
            lblNome.Text = MioResources.CriarClientePor_;
            RbtnAluno.Text = MioResources.Aluno;
            RBtnEncarregado.Text = MioResources.EncarregadoEducacao;
            RBtnPai.Text = MioResources.Pai;
            RBtnMae.Text = MioResources.Mae;
        }

        /// <summary>
        /// Copies the student's data only when this option becomes checked.
        /// </summary>
        private void RbtnAluno_CheckedChanged(object sender, EventArgs e)
        {
            if (!RbtnAluno.Checked)
                return;
            terceiro.Nome = ut.Nome;
            terceiro.NIF = ut.NContribuinte;
            terceiro.Morada = ut.Morada;
            terceiro.CodigoPostal = ut.CodigoPostal;
            // An empty user code leaves the record's existing Codigo in place instead of clearing
            // it.
            if (!string.IsNullOrEmpty(ut.Codigo))
                terceiro.Codigo = ut.Codigo;
            terceiro.Telefone = ut.Telemovel;
            terceiro.email = ut.Email;
            terceiro.Localidade = ut.Localidade;
        }

        /// <summary>
        /// Only the name is copied for this option, so address, NIF, phone and email keep whatever
        /// values the record already had.
        /// </summary>
        private void RBtnEncarregado_CheckedChanged(object sender, EventArgs e)
        {
            CRadioButton rBtn = sender as CRadioButton;
            if (rBtn.Checked)
            {
                // The warning does not block the assignment below, so the record's name can end up
                // empty.
                if (string.IsNullOrEmpty(ut.EncEducacao))
                    MsgBox.Go(MsgTipo.Aviso, MioResources.Nome_EncEduc_nao_configurado, MsgBots.Ok);
            }

            terceiro.Nome = ut.EncEducacao; 
        }

        private void RBtnPai_CheckedChanged(object sender, EventArgs e)
        {
            CRadioButton rBtn = sender as CRadioButton;
            if (rBtn.Checked)
            {
                // As with the guardian, the warning only informs, and the father's fields are
                // copied even when his name is blank.
                if (string.IsNullOrEmpty(ut.Filiacao.Pai))
                    MsgBox.Go(MsgTipo.Aviso, MioResources.Nome_pai_nao_configurado, MsgBots.Ok);
            }

                terceiro.Nome = ut.Filiacao.Pai;
                terceiro.Morada = ut.Filiacao.MoradaPai;
                terceiro.NIF = ut.Filiacao.NIFPai;
                terceiro.CodigoPostal = ut.Filiacao.CodigoPostalPai;
                terceiro.Telefone = ut.Filiacao.TelefonePai;
                terceiro.email = ut.Filiacao.EmailPai;
        }

        private void RBtnMae_CheckedChanged(object sender, EventArgs e)
        {
            CRadioButton rBtn = sender as CRadioButton;
            if (rBtn.Checked)
            {
                if (string.IsNullOrEmpty(ut.Filiacao.Mae))
                    MsgBox.Go(MsgTipo.Aviso, MioResources.Nome_mae_nao_configurado, MsgBots.Ok);
            }

                terceiro.Nome = ut.Filiacao.Mae;
                terceiro.Morada = ut.Filiacao.MoradaMae;
                terceiro.NIF = ut.Filiacao.NIFMae;
                terceiro.CodigoPostal = ut.Filiacao.CodigoPostalMae;
                terceiro.Telefone = ut.Filiacao.TelefoneMae;
                terceiro.email = ut.Filiacao.EmailMae;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// No radio button starts checked, so nothing is copied until the user picks one; btnOk and
        /// btnCancel close the form through their DialogResult values, and Cancel does not undo
        /// fields already copied.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lblNome = new CLabel(components);
            RBtnMae = new CRadioButton(components);
            RBtnPai = new CRadioButton(components);
            RBtnEncarregado = new CRadioButton(components);
            RbtnAluno = new CRadioButton(components);
            cGBoxBotoes = new CGroupBox(components);
            btnCancel = new MioBotao();
            btnOk = new MioBotao();
            cGBoxBotoes.SuspendLayout();
            SuspendLayout();
            lblNome.AutoSize = true;
            lblNome.Location = new Point(23, 12);
            lblNome.Name = "lblNome";
            lblNome.Size = new Size(83, 13);
            lblNome.TabIndex = 4;
            lblNome.Text = "Criar cliente por:";
            RBtnMae.AutoSize = true;
            RBtnMae.Location = new Point(23, 116);
            RBtnMae.Name = "RBtnMae";
            RBtnMae.Size = new Size(46, 17);
            RBtnMae.TabIndex = 3;
            RBtnMae.TabStop = true;
            RBtnMae.Text = "Mãe";
            RBtnMae.UseVisualStyleBackColor = true;
            RBtnMae.CheckedChanged += new EventHandler(RBtnMae_CheckedChanged);
            RBtnPai.AutoSize = true;
            RBtnPai.Location = new Point(23, 89);
            RBtnPai.Name = "RBtnPai";
            RBtnPai.Size = new Size(40, 17);
            RBtnPai.TabIndex = 2;
            RBtnPai.TabStop = true;
            RBtnPai.Text = "Pai";
            RBtnPai.UseVisualStyleBackColor = true;
            RBtnPai.CheckedChanged += new EventHandler(RBtnPai_CheckedChanged);
            RBtnEncarregado.AutoSize = true;
            RBtnEncarregado.Location = new Point(23, 62);
            RBtnEncarregado.Name = "RBtnEncarregado";
            RBtnEncarregado.Size = new Size(153, 17);
            RBtnEncarregado.TabIndex = 1;
            RBtnEncarregado.TabStop = true;
            RBtnEncarregado.Text = "Encarregado de Educação";
            RBtnEncarregado.UseVisualStyleBackColor = true;
            RBtnEncarregado.CheckedChanged += new EventHandler(RBtnEncarregado_CheckedChanged);
            RbtnAluno.AutoSize = true;
            RbtnAluno.Location = new Point(23, 35);
            RbtnAluno.Name = "RbtnAluno";
            RbtnAluno.Size = new Size(52, 17);
            RbtnAluno.TabIndex = 0;
            RbtnAluno.TabStop = true;
            RbtnAluno.Text = "Aluno";
            RbtnAluno.UseVisualStyleBackColor = true;
            RbtnAluno.CheckedChanged += new EventHandler(RbtnAluno_CheckedChanged);
            cGBoxBotoes.Controls.Add(btnCancel);
            cGBoxBotoes.Controls.Add(btnOk);
            cGBoxBotoes.Location = new Point(4, 139);
            cGBoxBotoes.Name = "cGBoxBotoes";
            cGBoxBotoes.Size = new Size(227, 57);
            cGBoxBotoes.TabIndex = 1;
            cGBoxBotoes.TabStop = false;
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.CheckPermission = false;
            btnCancel.CommandID = 0L;
            btnCancel.CommandKey = "";
            btnCancel.DefaultButton = false;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Enabled2 = true;
            btnCancel.Formato = 0;
            btnCancel.Hash = "Cancel";
            btnCancel.Icone = null;
            btnCancel.IconKey = null;
            btnCancel.Image = null;
            btnCancel.IsTranslated = false;
            btnCancel.Location = new Point(146, 19);
            btnCancel.Name = "btnCancel";
            btnCancel.ShortcutText = "";
            btnCancel.ShowShortcut = false;
            btnCancel.Size = new Size(75, 28);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancelar";
            btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancel.Tipo = MioBotao.Tipos.Cancelar;
            btnCancel.UseVisualStyleBackColor = true;
            btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOk.CheckPermission = true;
            btnOk.CommandID = 0L;
            btnOk.CommandKey = "";
            btnOk.DefaultButton = true;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Enabled2 = true;
            btnOk.Formato = 0;
            btnOk.Hash = "Ok";
            btnOk.Icone = null;
            btnOk.IconKey = null;
            btnOk.Image = null;
            btnOk.IsTranslated = false;
            btnOk.Location = new Point(65, 19);
            btnOk.Name = "btnOk";
            btnOk.ShortcutText = "";
            btnOk.ShowShortcut = false;
            btnOk.Size = new Size(75, 28);
            btnOk.TabIndex = 0;
            btnOk.Text = "Ok";
            btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnOk.Tipo = MioBotao.Tipos.Ok;
            btnOk.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(234, 199);
            Controls.Add(lblNome);
            Controls.Add(RBtnMae);
            Controls.Add(RBtnPai);
            Controls.Add(RbtnAluno);
            Controls.Add(RBtnEncarregado);
            Controls.Add(cGBoxBotoes);
            Name = "frmEscolheNomeTerceiro";
            Text = "Criar cliente";
            cGBoxBotoes.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
