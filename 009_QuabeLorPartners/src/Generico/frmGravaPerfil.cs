/*
 * Shows a modal dialog asking for a new profile's name and hands that name back to the caller. Run
 * opens the form and waits for it to close. Typing in the text box toggles the save button.
 * Clicking it stores the text in _nome, and because the button carries DialogResult.OK, the dialog
 * then closes and Run returns that stored name.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Forms;

#endregion

namespace QuabeLor.Partners.Generico
{
    public class frmGravaPerfil : FormMioBase
    {
        private System.ComponentModel.IContainer components = null;
        private MioTextBox mioTbNomePerfil;
        private MioLabel mioLblNomePerfil;
        private MioBotao mioBtnGravaPerfil;
        public string _nome = "";

        public frmGravaPerfil()
        {
            InitializeComponent();
            // Overwrites the designer's literal captions with resource strings, so it must run
            // after InitializeComponent.
            mioLblNomePerfil.Text       =   MioResources.Escolha_o_nome_para_o_novo_perfil_;
            mioBtnGravaPerfil.Text      =   MioResources.Gravar;
        }

        public static string Run()
        {
            frmGravaPerfil form = new frmGravaPerfil();
            form.ShowDialog();
            // Any close other than OK, such as the window's close box, yields null.
            return (form.DialogResult == DialogResult.OK) ? form._nome : null;
        }


        private void mioBtnGravaPerfil_Click(object sender, System.EventArgs e)
        {
            if (mioTbNomePerfil.Text != "")
            {
                // This click handler runs before the dialog closes, so Run reads the value set
                // here.
                _nome   =   mioTbNomePerfil.Text;
            }
        }

        private void mioTbNomePerfil_TextChanged(object sender, System.EventArgs e)
        {
            // Turns the button off whenever the box becomes empty.
            mioBtnGravaPerfil.Enabled = !string.IsNullOrEmpty(mioTbNomePerfil.Text);
        }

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
            this.mioTbNomePerfil = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLblNomePerfil = new QuabeLor.Forms.Common.MioLabel();
            this.mioBtnGravaPerfil = new QuabeLor.Forms.Common.MioBotao();
            this.SuspendLayout();
            // 
            // mioTbNomePerfil
            // 
            this.mioTbNomePerfil.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Normal;
            this.mioTbNomePerfil.DecimalPlaces = 2;
            this.mioTbNomePerfil.HasSearchDelay = false;
            this.mioTbNomePerfil.HourFormat = "HH:MM";
            this.mioTbNomePerfil.Location = new System.Drawing.Point(20, 37);
            this.mioTbNomePerfil.Name = "mioTbNomePerfil";
            this.mioTbNomePerfil.Size = new System.Drawing.Size(219, 20);
            this.mioTbNomePerfil.TabIndex = 1;
            this.mioTbNomePerfil.TextChanged += new System.EventHandler(this.mioTbNomePerfil_TextChanged);
            // 
            // mioLblNomePerfil
            // 
            this.mioLblNomePerfil.AutoEllipsis = true;
            this.mioLblNomePerfil.AutoSize = true;
            this.mioLblNomePerfil.DoNotTranslate = false;
            this.mioLblNomePerfil.IsTranslated = false;
            this.mioLblNomePerfil.Location = new System.Drawing.Point(44, 18);
            this.mioLblNomePerfil.Name = "mioLblNomePerfil";
            this.mioLblNomePerfil.Size = new System.Drawing.Size(171, 13);
            this.mioLblNomePerfil.TabIndex = 2;
            this.mioLblNomePerfil.Text = "Escolha o nome para o novo perfil:";
            // 
            // mioBtnGravaPerfil
            // 
            this.mioBtnGravaPerfil.CheckPermission = true;
            this.mioBtnGravaPerfil.CommandID = 0;
            this.mioBtnGravaPerfil.CommandKey = "";
            this.mioBtnGravaPerfil.DefaultButton = true;
            this.mioBtnGravaPerfil.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBtnGravaPerfil.Enabled2 = true;
            this.mioBtnGravaPerfil.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Standard;
            this.mioBtnGravaPerfil.Icone = null;
            this.mioBtnGravaPerfil.IconKey = null;
            this.mioBtnGravaPerfil.Image = null;
            this.mioBtnGravaPerfil.IsTranslated = false;
            this.mioBtnGravaPerfil.Location = new System.Drawing.Point(84, 69);
            this.mioBtnGravaPerfil.Name = "mioBtnGravaPerfil";
            this.mioBtnGravaPerfil.ShortcutText = "";
            this.mioBtnGravaPerfil.ShowShortcut = false;
            this.mioBtnGravaPerfil.Size = new System.Drawing.Size(90, 30);
            this.mioBtnGravaPerfil.TabIndex = 0;
            this.mioBtnGravaPerfil.Text = "Gravar";
            this.mioBtnGravaPerfil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBtnGravaPerfil.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Accept;
            this.mioBtnGravaPerfil.UseVisualStyleBackColor = true;
            this.mioBtnGravaPerfil.Click += new System.EventHandler(this.mioBtnGravaPerfil_Click);
            // 
            // frmGravaPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 117);
            this.Controls.Add(this.mioLblNomePerfil);
            this.Controls.Add(this.mioTbNomePerfil);
            this.Controls.Add(this.mioBtnGravaPerfil);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGravaPerfil";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
