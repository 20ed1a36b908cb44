/*
 * Dialog that sets or clears a PIN for one of three record kinds chosen by GestaoPinTipos: a
 * Utilizador's own PIN, a Terceiro's PIN, or a Utilizador's web access value. Run builds the form
 * and shows it modally. The constructor stores the kind and the untyped record, caps both entry
 * boxes at the configured digit count, and shows the delete button only when the parameter allows
 * it. On OK the new PIN must have exactly that many characters and match its repetition. It is
 * then hashed with SHA-256 and the record's salt, creating a salt first if none exists, and the
 * row is saved. Delete blanks the stored value and stamps the change time.
 */
namespace QuabeLor.SIGE3.Gestor.Utilizadores.PIN
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using QuabeLor;
    using QuabeLor.Business;
    using QuabeLor.Business.Terceiros;
    using QuabeLor.Business.Utilizadores;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.Containers;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Resources;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;
    using QuabeLor.Utils;

    public class frmGestaoPin : Form
    {
        /// <summary>
        /// Selects which concrete type _ut holds and which fields the button handlers write.
        /// </summary>
        private GestaoPinTipos _tipo;
        /// <summary>
        /// Cast to Utilizador or Terceiro according to _tipo in both handlers, so the object passed
        /// in must match the kind or the cast throws InvalidCastException.
        /// </summary>
        private object _ut;
        private MioGroupBox mioGroupBox1;
        private MioBotao btnOk;
        private MioBotao btnCancel;
        private MioBotao btnApagar;
        private CTextBox tPinDepois;
        private CLabel cLabel1;
        private CTextBox tPinRepeticao;
        private CLabel cLabel2;
        private System.ComponentModel.IContainer components = null;

        public frmGestaoPin(GestaoPinTipos tipo, object ut)
        {
            this.InitializeComponent();
            this._ut = ut;
            this._tipo = tipo;
            this.btnApagar.Visible = MioApplication.Params.PodeApagarPin;
            this.btnApagar.Text = MioResources.Apagar;
            this.btnApagar.Icone = QuabeLor.Resources.Resources.GetIcon("delete");
            this.btnApagar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOk.Text = MioResources.Ok;
            this.btnCancel.Text = MioResources.Cancel;
            // The title shows the kind and the required digit count: with NumeroAlgarismosPin = 4
            // it ends in " (4 " plus the digits word and ") ".
            this.Text = MioResources.GestaoDePins + " - " + EnumT.ToString(tipo) + " (" + MioApplication.Params.NumeroAlgarismosPin.ToString() + " " + MioResources.Digitos + ") ";
            // Both boxes are capped at the digit count, so typed entries can only be too short,
            // never too long, when btnOk_Click checks the length.
            this.tPinDepois.MaxLength = MioApplication.Params.NumeroAlgarismosPin;
            this.tPinRepeticao.MaxLength = MioApplication.Params.NumeroAlgarismosPin;
        }

        /// <summary>
        /// Blocks until the dialog closes and discards its DialogResult. Callers see any change
        /// only through the record object they passed in, which the handlers update in place and
        /// save.
        /// </summary>
        public static void Run(GestaoPinTipos tipo, object ut)
        {
            frmGestaoPin pin = new frmGestaoPin(tipo, ut);
            pin.ShowDialog();
        }

        /// <summary>
        /// Clears the value without confirmation. The designer gives btnApagar DialogResult.OK, so
        /// in this modal dialog the click also closes the form.
        /// </summary>
        private void btnApagar_Click(object sender, EventArgs e)
        {
            switch (this._tipo)
            {
                case GestaoPinTipos.Utilizador:
                    {
                        Utilizador ut = (Utilizador)this._ut;
                        ut.Pin = "";
                        ut.DataAlteracaoPin = Sige3AppBase.Now;
                        ut.UpdateRow();
                        break;
                    }
                // Terceiro is saved here with UpdateOrInsert, whereas the OK path saves it with
                // UpdateRow.
                case GestaoPinTipos.Terceiro:
                    {
                        Terceiro ut = (Terceiro)this._ut;
                        ut.Pin = "";
                        ut.DataAlteracaoPin = Sige3AppBase.Now;
                        ut.UpdateOrInsert();
                        break;
                    }
                // The web kind blanks AcesoWeb rather than Pin and stamps
                // DataAlteracaoPinEncarregado instead of DataAlteracaoPin.
                case GestaoPinTipos.WebUtilizador:
                    {
                        Utilizador ut = (Utilizador)this._ut;
                        ut.AcesoWeb = "";
                        ut.DataAlteracaoPinEncarregado = Sige3AppBase.Now;
                        ut.UpdateRow();
                        break;
                    }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The length is checked first for every kind. With NumeroAlgarismosPin = 4, an entry
            // of "123" fails here, and the dialog stays open because btnOk's DialogResult is None.
            if (MioApplication.Params.NumeroAlgarismosPin != this.tPinDepois.Text.Length)
            {
                MsgBox.Go(MsgTipo.Erro, MioResources.Numero_de_algarismos_do_pin, MsgBots.Ok);
            }
            else
            {
                Regex regex;
                Utilizador ut;
                switch (this._tipo)
                {
                    case GestaoPinTipos.Utilizador:
                        ut = (Utilizador)this._ut;
                        if (this.tPinDepois.Text != this.tPinRepeticao.Text)
                        {
                            MessageBox.Show(MioResources.PINIncorrecto);
                            return;
                        }
                        // The pattern demands digits only, in exactly the configured count: 4
                        // gives ^\d{4}$, so "12a4" passes the length check but fails here.
                        // OnlyNumbers is false on both boxes, so this is the only digit check.
                        regex = new Regex(@"^\d{" + MioApplication.Params.NumeroAlgarismosPin.ToString() + "}$");
                        if (!regex.IsMatch(this.tPinDepois.Text))
                        {
                            MsgBox.Go(MsgTipo.Erro, MioResources.PinInvalido, MsgBots.Ok);
                            return;
                        }
                        // An existing salt is kept, so changing the PIN never changes it. A new
                        // one is generated only when Salt is null or empty, and it is stored by
                        // the same UpdateRow as the hash.
                        if (string.IsNullOrEmpty(ut.Salt))
                            ut.Salt = Validacao.GenerateSalt();
                        ut.DataAlteracaoPin = Sige3AppBase.Now;
                        ut.Pin = Validacao.CalculateSha256(this.tPinDepois.Text, ut.Salt);
                        ut.UpdateRow();
                        // Setting DialogResult closes the modal dialog. The failure paths return
                        // without setting it, so the user can correct the entry.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;

                    // The web value is checked for length and for a matching repetition but not
                    // against the digit pattern, so any characters of the right length are hashed
                    // into AcesoWeb with the same Salt field as the user's PIN.
                    case GestaoPinTipos.WebUtilizador:
                        ut = (Utilizador)this._ut;
                        if (this.tPinDepois.Text != this.tPinRepeticao.Text)
                        {
                            MessageBox.Show(MioResources.PINIncorrecto);
                            return;
                        }
                        if (string.IsNullOrEmpty(ut.Salt))
                            ut.Salt = Validacao.GenerateSalt();
                        ut.DataAlteracaoPinEncarregado = Sige3AppBase.Now;
                        ut.AcesoWeb = Validacao.CalculateSha256(this.tPinDepois.Text, ut.Salt);
                        ut.UpdateRow();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;

                    // Same checks and order as the Utilizador branch, written with else branches.
                    // Terceiro keeps its own Salt.
                    case GestaoPinTipos.Terceiro:
                        {
                            Terceiro ter = (Terceiro)this._ut;
                            if (this.tPinDepois.Text != this.tPinRepeticao.Text)
                            {
                                MessageBox.Show(MioResources.PINIncorrecto);
                            }
                            else
                            {
                                regex = new Regex(@"^\d{" + MioApplication.Params.NumeroAlgarismosPin.ToString() + "}$");
                                if (!regex.IsMatch(this.tPinDepois.Text))
                                {
                                    MsgBox.Go(MsgTipo.Erro, MioResources.PinInvalido, MsgBots.Ok);
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(ter.Salt))
                                        ter.Salt = Validacao.GenerateSalt();
                                    ter.DataAlteracaoPin = Sige3AppBase.Now;
                                    ter.Pin = Validacao.CalculateSha256(this.tPinDepois.Text, ter.Salt);

                                    ter.UpdateRow();
                                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                }
                            }
                            return;
                        }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnOk has DialogResult None, so btnOk_Click alone decides when to close. btnCancel
        /// returns Cancel, and both PIN boxes mask input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnApagar = new QuabeLor.Forms.Common.MioBotao();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.tPinDepois = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tPinRepeticao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.btnApagar);
            this.mioGroupBox1.Controls.Add(this.btnOk);
            this.mioGroupBox1.Controls.Add(this.btnCancel);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 96);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(350, 46);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            // 
            // btnApagar
            // 
            this.btnApagar.CheckPermission = true;
            this.btnApagar.CommandID = ((long)(0));
            this.btnApagar.CommandKey = "";
            this.btnApagar.DefaultButton = true;
            this.btnApagar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApagar.Enabled2 = true;
            this.btnApagar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Text;
            this.btnApagar.Hash = "Ok";
            this.btnApagar.Icone = null;
            this.btnApagar.IconKey = null;
            this.btnApagar.Image = null;
            this.btnApagar.IsTranslated = false;
            this.btnApagar.Location = new System.Drawing.Point(15, 12);
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.ShortcutText = "";
            this.btnApagar.ShowShortcut = false;
            this.btnApagar.Size = new System.Drawing.Size(100, 28);
            this.btnApagar.TabIndex = 2;
            this.btnApagar.Text = "Apagar";
            this.btnApagar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnApagar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnApagar.UseVisualStyleBackColor = true;
            this.btnApagar.Click += new System.EventHandler(this.btnApagar_Click);
            // 
            // btnOk
            // 
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = ((long)(0));
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Text;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(182, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Default;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = ((long)(0));
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Text;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(263, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tPinDepois
            // 
            this.tPinDepois.Location = new System.Drawing.Point(147, 23);
            this.tPinDepois.Name = "tPinDepois";
            this.tPinDepois.OnlyNumbers = false;
            this.tPinDepois.PasswordChar = '*';
            this.tPinDepois.Size = new System.Drawing.Size(191, 20);
            this.tPinDepois.TabIndex = 4;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 26);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(54, 13);
            this.cLabel1.TabIndex = 3;
            this.cLabel1.Text = "Novo PIN";
            // 
            // tPinRepeticao
            // 
            this.tPinRepeticao.Location = new System.Drawing.Point(147, 59);
            this.tPinRepeticao.Name = "tPinRepeticao";
            this.tPinRepeticao.OnlyNumbers = false;
            this.tPinRepeticao.PasswordChar = '*';
            this.tPinRepeticao.Size = new System.Drawing.Size(191, 20);
            this.tPinRepeticao.TabIndex = 6;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(12, 62);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(89, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = "Repetir novo PIN";
            // 
            // frmGestaoPin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 142);
            this.Controls.Add(this.tPinRepeticao);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.tPinDepois);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGestaoPin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestão de PINS";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
