/*
 * A user control holding one labelled text box. Its text is copied into a field on every change
 * and exposed read-only as Campo, which frmSubCampo reads after its dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Reports.Querys.SubReports
{
    public class ucSubCampo : RecordBase
    {
        MioLabel mioLabel1;
        CTextBox tbNome;
        /// <summary>
        /// Starts empty, so Campo returns an empty string until the box is first edited.
        /// </summary>
        string _campo ="";
        IContainer components = null;

        public ucSubCampo()
        {
            InitializeComponent();

            tbNome.TextChanged += new EventHandler(tbNome_TextChanged);
        }

        void tbNome_TextChanged(object sender, EventArgs e)
        {
            _campo = tbNome.Text;
        }

        public string Campo { get { return _campo; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new Container();
            this.mioLabel1 = new MioLabel();
            this.tbNome = new CTextBox(this.components);
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new Point(13, 24);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new Size(43, 13);
            this.mioLabel1.TabIndex = 5;
            this.mioLabel1.Text = "Campo:";
            // 
            // tbNome
            // 
            this.tbNome.Location = new Point(62, 21);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new Size(202, 20);
            this.tbNome.TabIndex = 4;
            // 
            // ucSubCampo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbNome);
            this.Name = "ucSubCampo";
            this.Size = new Size(276, 61);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
