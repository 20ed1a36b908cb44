/*
 * Modal PIN prompt: the caller's message goes in the label and the masked text box collects the
 * input. Run returns the typed text when the dialog closes with OK, or null otherwise. OK and
 * Cancel set the dialog result and close the form. Enter with exactly four characters acts as OK,
 * and the designer makes Cancel the form's cancel button, so Escape cancels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms.NewForms
{
    public class AskPin : Form
    {
        private QuabeLor.Forms.Common.MioLabel label1;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox cTextBox1;
        private System.ComponentModel.IContainer components = null;

        #region  Construtoress

        public AskPin()
        {
            InitializeComponent();
            // KeyPreview lets the form receive key presses typed into the text box, so
            // AskPin_KeyPress sees Enter.
            this.KeyPreview = true;
            this.KeyPress += new KeyPressEventHandler(AskPin_KeyPress);
            label1.Text = QuabeLor.Strings.MioResources.Por_favor_introduza_o_pin;
            botCancel.Text  = QuabeLor.Strings.MioResources.Cancel;
            botOk.Text = QuabeLor.Strings.MioResources.Ok;
        }

        void AskPin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter. It closes with OK only when exactly four characters are typed, and
            // any characters count since OnlyNumbers is off; otherwise this handler ignores it.
            if (e.KeyChar == 13)
                if (cTextBox1.Text.Length == 4)
                    botOk_Click(sender, null);
        }

        #endregion

 
        #region Public and properties

        public static string Run(string text)
        {
            string _ret = null;
            AskPin _Pin = new AskPin();
            // Set after the constructor, so the caller's text replaces the translated default
            // prompt.
            _Pin.label1.Text = text;
            if (_Pin.ShowDialog() == DialogResult.OK)
                _ret = _Pin.cTextBox1.Text;

            return _ret;

        }

   
        #endregion

        #region Event Handlers

        private void botCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void botOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region IDispose Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AskPin));
            this.label1 = new QuabeLor.Forms.Common.MioLabel();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.cTextBox1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoEllipsis = true;
            this.label1.DoNotTranslate = false;
            this.label1.IsTranslated = false;
            this.label1.Location = new System.Drawing.Point(30, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 51);
            this.label1.TabIndex = 6;
            this.label1.Text = "Por favor introduza o PIN";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // botCancel
            // 
            this.botCancel.ActionType = QuabeLor.Types.Enums.ActionType.Others;
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(130, 91);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 8;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            this.botCancel.Click += new System.EventHandler(this.botCancel_Click);
            // 
            // botOk
            // 
            this.botOk.ActionType = QuabeLor.Types.Enums.ActionType.Others;
            this.botOk.CheckPermission = false;
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(30, 91);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 7;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.none;
            this.botOk.UseVisualStyleBackColor = true;
            this.botOk.Click += new System.EventHandler(this.botOk_Click);
            // 
            // cTextBox1
            // 
            this.cTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cTextBox1.Location = new System.Drawing.Point(69, 63);
            this.cTextBox1.Name = "cTextBox1";
            this.cTextBox1.OnlyNumbers = false;
            this.cTextBox1.PasswordChar = '*';
            this.cTextBox1.Size = new System.Drawing.Size(100, 22);
            this.cTextBox1.TabIndex = 0;
            this.cTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AskPin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.botCancel;
            this.ClientSize = new System.Drawing.Size(230, 130);
            this.Controls.Add(this.cTextBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.botCancel);
            this.Controls.Add(this.botOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskPin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
