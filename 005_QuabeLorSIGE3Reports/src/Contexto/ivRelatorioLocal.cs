/*
 * Edit form for a single RelatorioLocal record: one label and one text box placed inside the
 * inherited panel1, with the box bound to the record's Local property when DataBind runs.
 */
#region

using System;

#endregion

namespace QuabeLor.SIGE3.Reports.Contexto
{
    #region

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuabeLor.Business.RelatorioLocals;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Strings;

    #endregion

    public class ivRelatorioLocal : ItemViewer
    {
        public static Func<Type[]> GetLocais;

        private CLabel cLabel1;
        private CTextBox txtLocal;
        private IContainer components = null;

        public ivRelatorioLocal()
        {
            InitializeComponent();
            // The designer sets the text to "Local", and this runtime assignment replaces it with
            // the localized resource.
            cLabel1.Text = MioResources.Local;
        }

        /// <summary>
        /// Uses an "as" cast, so it yields null when the base item is not a RelatorioLocal.
        /// </summary>
        public new RelatorioLocal Item
        {
            get { return base.Item as RelatorioLocal; }
        }

        #region Binding
        protected override void DataBind()
        {
            base.DataBind();
            // Bound after base.DataBind, which runs first.
            txtLocal.Bind(Item, "Local");
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            cLabel1 = new CLabel(components);
            txtLocal = new CTextBox(components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(txtLocal);
            panel1.Controls.Add(cLabel1);
            panel1.Size = new Size(319, 123);
            // 
            // cLabel1
            // 
            cLabel1.AutoSize = true;
            cLabel1.Location = new Point(25, 63);
            cLabel1.Name = "cLabel1";
            cLabel1.Size = new Size(33, 13);
            cLabel1.TabIndex = 0;
            cLabel1.Text = "Local";
            // 
            // txtLocal
            // 
            txtLocal.Location = new Point(82, 56);
            txtLocal.Name = "txtLocal";
            txtLocal.OnlyNumbers = false;
            txtLocal.Size = new Size(208, 20);
            txtLocal.TabIndex = 1;
            // 
            // ivRelatorioLocal
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ivRelatorioLocal";
            Size = new Size(329, 213);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
