/*
 * A fixed-size dialog that collects a new final customer's name, address, locality, postal code
 * and tax number, and returns each one as a read-only string property taken straight from its text
 * box. The constructor replaces the designer's label texts and caption with localized resource
 * strings. The OK and Cancel buttons carry DialogResult.OK and DialogResult.Cancel, and the caller
 * reads the properties once the dialog has closed.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor
{
    public class frmDadosClientes : System.Windows.Forms.Form
    {
        /// <summary>
        /// Second part of the postal code. CP appends it after a hyphen; txtbZip holds the first
        /// part.
        /// </summary>
        private MioTextBox txtbZip1;
        private MioTextBox txtbZip;
        private MioTextBox txtbLocalidade;
        private MioTextBox txtBoxNIF;
        private MioTextBox txtBoxMorada;
        private MioTextBox txtBoxNome;
        private MioLabel lbltraco;
        private MioLabel lblCodPostal;
        private MioLabel lblLocalidade;
        private MioLabel lblNIF;
        private MioLabel lblMorada;
        private MioLabel lblNome;
        private MioGroupBox mioGroupBox2;
        private MioBotao botOk;
        private MioBotao botCancel;
        private System.ComponentModel.IContainer components = null;

        public frmDadosClientes()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent, so these resource texts replace the literal
            // label texts and the "Informação" caption set by the designer.
            this.lblCodPostal.Text = MioResources.CodigoPostal + ":";
            this.lblLocalidade.Text = MioResources.Localidade + ":";
            this.lblNIF.Text = MioResources.Num_contribuinte + ":";
            this.lblMorada.Text = MioResources.Morada + ":";
            this.lblNome.Text = MioResources.Nome + ":";
            this.Text = MioResources.Novo_cliente_final;
        }

        public string Nome
        {
            get { return txtBoxNome.Text;}
        }

        public string NIF
        {
            get { return txtBoxNIF.Text; }
        }

        public string Morada
        {
            get { return txtBoxMorada.Text; }
        }

        public string Localidade
        {
            get { return txtbLocalidade.Text; }
        }

        public string CP
        {
            // Joins the two postal-code boxes with a hyphen, for example "4000" and "123" give
            // "4000-123". Both boxes start as "0", so an untouched form returns "0-0", and two
            // empty boxes still return "-".
            get { return txtbZip.Text + "-"+txtbZip1.Text; }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, while base.Dispose runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtbZip1 = new QuabeLor.Forms.Common.MioTextBox();
            this.txtbZip = new QuabeLor.Forms.Common.MioTextBox();
            this.txtbLocalidade = new QuabeLor.Forms.Common.MioTextBox();
            this.txtBoxNIF = new QuabeLor.Forms.Common.MioTextBox();
            this.txtBoxMorada = new QuabeLor.Forms.Common.MioTextBox();
            this.txtBoxNome = new QuabeLor.Forms.Common.MioTextBox();
            this.lbltraco = new QuabeLor.Forms.Common.MioLabel();
            this.lblCodPostal = new QuabeLor.Forms.Common.MioLabel();
            this.lblLocalidade = new QuabeLor.Forms.Common.MioLabel();
            this.lblNIF = new QuabeLor.Forms.Common.MioLabel();
            this.lblMorada = new QuabeLor.Forms.Common.MioLabel();
            this.lblNome = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtbZip1
            // 
            this.txtbZip1.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Int;
            this.txtbZip1.DecimalPlaces = 2;
            this.txtbZip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbZip1.HasSearchDelay = false;
            this.txtbZip1.HourFormat = "HH:MM";
            this.txtbZip1.Location = new System.Drawing.Point(242, 150);
            this.txtbZip1.MaxLength = 9;
            this.txtbZip1.Name = "txtbZip1";
            this.txtbZip1.Size = new System.Drawing.Size(50, 22);
            this.txtbZip1.TabIndex = 17;
            this.txtbZip1.Text = "0";
            this.txtbZip1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtbZip
            // 
            this.txtbZip.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Integer;
            this.txtbZip.DecimalPlaces = 0;
            this.txtbZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbZip.HasSearchDelay = false;
            this.txtbZip.HourFormat = "HH:MM";
            this.txtbZip.Location = new System.Drawing.Point(140, 150);
            this.txtbZip.MaxLength = 4;
            this.txtbZip.Name = "txtbZip";
            this.txtbZip.Size = new System.Drawing.Size(71, 22);
            this.txtbZip.TabIndex = 16;
            this.txtbZip.Text = "0";
            this.txtbZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtbLocalidade
            // 
            this.txtbLocalidade.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.AlphaNumeric;
            this.txtbLocalidade.DecimalPlaces = 2;
            this.txtbLocalidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbLocalidade.HasSearchDelay = false;
            this.txtbLocalidade.HourFormat = "HH:MM";
            this.txtbLocalidade.Location = new System.Drawing.Point(140, 104);
            this.txtbLocalidade.MaxLength = 32767;
            this.txtbLocalidade.Name = "txtbLocalidade";
            this.txtbLocalidade.Size = new System.Drawing.Size(180, 22);
            this.txtbLocalidade.TabIndex = 15;
            // 
            // txtBoxNIF
            // 
            this.txtBoxNIF.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Int;
            this.txtBoxNIF.DecimalPlaces = 2;
            this.txtBoxNIF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxNIF.HasSearchDelay = false;
            this.txtBoxNIF.HourFormat = "HH:MM";
            this.txtBoxNIF.Location = new System.Drawing.Point(140, 197);
            this.txtBoxNIF.MaxLength = 9;
            this.txtBoxNIF.Name = "txtBoxNIF";
            this.txtBoxNIF.Size = new System.Drawing.Size(180, 22);
            this.txtBoxNIF.TabIndex = 18;
            this.txtBoxNIF.Text = "0";
            this.txtBoxNIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBoxMorada
            // 
            this.txtBoxMorada.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.AlphaNumeric;
            this.txtBoxMorada.DecimalPlaces = 2;
            this.txtBoxMorada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxMorada.HasSearchDelay = false;
            this.txtBoxMorada.HourFormat = "HH:MM";
            this.txtBoxMorada.Location = new System.Drawing.Point(140, 59);
            this.txtBoxMorada.Name = "txtBoxMorada";
            this.txtBoxMorada.Size = new System.Drawing.Size(407, 22);
            this.txtBoxMorada.TabIndex = 14;
            // 
            // txtBoxNome
            // 
            this.txtBoxNome.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.AlphaNumeric;
            this.txtBoxNome.DecimalPlaces = 2;
            this.txtBoxNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxNome.HasSearchDelay = false;
            this.txtBoxNome.HourFormat = "HH:MM";
            this.txtBoxNome.Location = new System.Drawing.Point(140, 12);
            this.txtBoxNome.Name = "txtBoxNome";
            this.txtBoxNome.Size = new System.Drawing.Size(407, 22);
            this.txtBoxNome.TabIndex = 13;
            // 
            // lbltraco
            // 
            this.lbltraco.AutoEllipsis = true;
            this.lbltraco.AutoSize = true;
            this.lbltraco.DoNotTranslate = false;
            this.lbltraco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltraco.IsTranslated = false;
            this.lbltraco.Location = new System.Drawing.Point(222, 153);
            this.lbltraco.Name = "lbltraco";
            this.lbltraco.Size = new System.Drawing.Size(12, 16);
            this.lbltraco.TabIndex = 9;
            this.lbltraco.Text = "-";
            // 
            // lblCodPostal
            // 
            this.lblCodPostal.AutoEllipsis = true;
            this.lblCodPostal.AutoSize = true;
            this.lblCodPostal.DoNotTranslate = false;
            this.lblCodPostal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodPostal.IsTranslated = false;
            this.lblCodPostal.Location = new System.Drawing.Point(15, 153);
            this.lblCodPostal.Name = "lblCodPostal";
            this.lblCodPostal.Size = new System.Drawing.Size(99, 16);
            this.lblCodPostal.TabIndex = 8;
            this.lblCodPostal.Text = "Código Postal: ";
            // 
            // lblLocalidade
            // 
            this.lblLocalidade.AutoEllipsis = true;
            this.lblLocalidade.AutoSize = true;
            this.lblLocalidade.DoNotTranslate = false;
            this.lblLocalidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocalidade.IsTranslated = false;
            this.lblLocalidade.Location = new System.Drawing.Point(15, 106);
            this.lblLocalidade.Name = "lblLocalidade";
            this.lblLocalidade.Size = new System.Drawing.Size(79, 16);
            this.lblLocalidade.TabIndex = 7;
            this.lblLocalidade.Text = "Localidade:";
            // 
            // lblNIF
            // 
            this.lblNIF.AutoEllipsis = true;
            this.lblNIF.AutoSize = true;
            this.lblNIF.DoNotTranslate = false;
            this.lblNIF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNIF.IsTranslated = false;
            this.lblNIF.Location = new System.Drawing.Point(15, 200);
            this.lblNIF.Name = "lblNIF";
            this.lblNIF.Size = new System.Drawing.Size(115, 16);
            this.lblNIF.TabIndex = 12;
            this.lblNIF.Text = "Num. Contribuinte:";
            // 
            // lblMorada
            // 
            this.lblMorada.AutoEllipsis = true;
            this.lblMorada.AutoSize = true;
            this.lblMorada.DoNotTranslate = false;
            this.lblMorada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMorada.IsTranslated = false;
            this.lblMorada.Location = new System.Drawing.Point(15, 59);
            this.lblMorada.Name = "lblMorada";
            this.lblMorada.Size = new System.Drawing.Size(58, 16);
            this.lblMorada.TabIndex = 11;
            this.lblMorada.Text = "Morada:";
            // 
            // lblNome
            // 
            this.lblNome.AutoEllipsis = true;
            this.lblNome.AutoSize = true;
            this.lblNome.DoNotTranslate = false;
            this.lblNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNome.IsTranslated = false;
            this.lblNome.Location = new System.Drawing.Point(15, 12);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(48, 16);
            this.lblNome.TabIndex = 10;
            this.lblNome.Text = "Nome:";
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(0, 241);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(560, 46);
            this.mioGroupBox2.TabIndex = 19;
            this.mioGroupBox2.TabStop = false;
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandID = 0L;
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botOk.Hash = null;
            this.botOk.Icone = null;
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(375, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(80, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = 0L;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = null;
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(461, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // frmDadosClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 287);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.txtbZip1);
            this.Controls.Add(this.txtbZip);
            this.Controls.Add(this.txtbLocalidade);
            this.Controls.Add(this.txtBoxNIF);
            this.Controls.Add(this.txtBoxMorada);
            this.Controls.Add(this.txtBoxNome);
            this.Controls.Add(this.lbltraco);
            this.Controls.Add(this.lblCodPostal);
            this.Controls.Add(this.lblLocalidade);
            this.Controls.Add(this.lblNIF);
            this.Controls.Add(this.lblMorada);
            this.Controls.Add(this.lblNome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDadosClientes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informação";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
