/*
 * Edits one Distrito inside the ItemViewer frame, showing one labelled text box bound to the
 * district's Descricao. The typed Item property wraps the base item, and DataBind lets the base
 * class bind first before it hooks up the text box.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Distritos
{
    public class ivDistritos : ItemViewer
    {
        #region Properties

        public Distrito Item
        {
            get
            {
                // The as cast gives null when the base item is not a Distrito, and DataBind passes
                // that value on without a check.
                return base.Item as Distrito;
            }
            set
            {
                base.Item = value;
            }
        }

        #endregion

        #region Methods

        protected override void DataBind()
        {
            base.DataBind();
            // The binding names the property by a string, so renaming Descricao on Distrito breaks
            // it without any compile error.
            txtBoxNome.Bind(Item, "Descricao");
        }

        #endregion Methods
        #region Init
        public ivDistritos()
        {
            InitializeComponent();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        private CTextBox txtBoxNome;
        private CLabel lblNome;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblNome = new CLabel(components);
            txtBoxNome = new CTextBox(components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(txtBoxNome);
            panel1.Controls.Add(lblNome);
            panel1.Size = new Size(318, 42);
            // 
            // lblNome
            // 
            lblNome.AutoSize = true;
            lblNome.Location = new Point(15, 22);
            lblNome.Name = "lblNome";
            lblNome.Size = new Size(35, 13);
            lblNome.TabIndex = 0;
            lblNome.Text = "Nome";
            // 
            // txtBoxNome
            // 
            txtBoxNome.Location = new Point(82, 18);
            txtBoxNome.Name = "txtBoxNome";
            txtBoxNome.OnlyNumbers = false;
            txtBoxNome.Size = new Size(221, 20);
            txtBoxNome.TabIndex = 1;
            // 
            // ivDistritos
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ivDistritos";
            Size = new Size(328, 132);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
