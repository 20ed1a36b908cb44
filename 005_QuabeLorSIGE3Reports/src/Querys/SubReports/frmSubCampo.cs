/*
 * Shows a small modal dialog with one text field and returns what was entered. Run builds a fresh
 * form, keeps it in a static field and shows it modally. On Ok it reads the value through Campo,
 * which takes it from the embedded control of that static form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.SIGE3.Reports.Querys;

namespace QuabeLor.SIGE3.Reports.Querys.SubReports
{
    public class frmSubCampo : FormBase
    {
        /// <summary>
        /// Shared by all instances, so Campo on any instance reads from the form most recently
        /// created by Run.
        /// </summary>
        static frmSubCampo form;

        ucSubCampo ucSubCampo1;
        MioBotao botCancel;
        MioBotao botOk;
        MioGroupBox mioGroupBox1;
        IContainer components = null;

        public string Campo { get { return form.ucSubCampo1.Campo; } }

        public frmSubCampo(){ InitializeComponent(); }

        /// <summary>
        /// Opens a new modal dialog and returns whatever was typed, read after the dialog has
        /// closed, or an empty string when the dialog was not confirmed with Ok.
        /// </summary>
        public static string Run()
        {
            form = new frmSubCampo();
            if (form.ShowDialog() != DialogResult.OK) return "";

            return form.Campo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSubCampo));
            this.ucSubCampo1 = new ucSubCampo();
            this.botCancel = new MioBotao();
            this.botOk = new MioBotao();
            this.mioGroupBox1 = new MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucSubCampo1
            // 
            this.ucSubCampo1.Location = new Point(1, 2);
            this.ucSubCampo1.Name = "ucSubCampo1";
            this.ucSubCampo1.Size = new Size(274, 59);
            this.ucSubCampo1.TabIndex = 0;
            this.ucSubCampo1.UpdateType = RecordBase.UpdateTypes.Normal;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = MioBotao.Formatos.Normal;
            this.botCancel.Icone = (Icon)resources.GetObject("botCancel.Icone");
            this.botCancel.IconKey = null;
            this.botCancel.Image = (Image)resources.GetObject("botCancel.Image");
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new Point(174, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = MioBotao.Formatos.Normal;
            this.botOk.Icone = (Icon)resources.GetObject("botOk.Icone");
            this.botOk.IconKey = null;
            this.botOk.Image = (Image)resources.GetObject("botOk.Image");
            this.botOk.IsTranslated = false;
            this.botOk.Location = new Point(93, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new Point(12, 51);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new Size(263, 46);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            // 
            // frmSubCampo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(281, 105);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.ucSubCampo1);
            this.Name = "frmSubCampo";
            this.Text = "Query";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
