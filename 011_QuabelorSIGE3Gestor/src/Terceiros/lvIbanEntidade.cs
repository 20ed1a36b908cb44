/*
 * List screen for IbanEntidade records, built on the shared ListViewer. The constructor registers
 * ivIbanEntidade as its viewer type. DataBind adds a single Nome column, and ShowAll opens the
 * list over an IbanEntidadeList.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Business.Terceiros;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Terceiros
{
    /// <summary>
    /// Summary description for lvIbanEntidade.
    /// </summary>
    public class lvIbanEntidade : QuabeLor.Forms.NewForms.ListViewer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public lvIbanEntidade()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the viewer type is already set before any data is
            // bound.
            this.SetViewerType<ivIbanEntidade>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Added after base binding; the first argument must match the IbanEntidade property
            // name, because it is passed as a string.
            AddColumn("Nome", MioResources.Nome, 100);
        }

        /// <summary>
        /// Static entry point, so callers need no instance; it returns whatever DialogResult the
        /// generic ListViewer.ShowAll produces.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvIbanEntidade, IbanEntidadeList>();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvIbanEntidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvIbanEntidade";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
