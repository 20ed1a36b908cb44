/*
 * Lists AssinaturaCustom records in a single Titulo column. The constructor sets the security
 * action, the title, and ivAssinaturaCustom as the viewer used for individual entries. The static
 * ShowAll opens this list over an AssinaturaCustomList and returns the dialog result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Assinaturas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas
{
    public class lvAssinaturaCustom : ListViewer
    {
        #region Logic

        public lvAssinaturaCustom()
        {
            this.InitializeComponent();

            this.Action = Securities.Relatorios.RelatorioAssinaturas;
            // Ties each entry in this list to the ivAssinaturaCustom editor.
            this.SetViewerType<ivAssinaturaCustom>();

            this.Title = MioResources.Assinaturas;
        }

        #endregion //Logic

        #region DataBind

        protected override void DataBind()
        {
            base.DataBind();
            
            // The column reads the Titulo property, takes its header from the resource string, and
            // is 100 wide.
            this.AddColumn("Titulo", MioResources.Titulo, 100);
            
        }

        #endregion //Databind

        #region UI

        /// <summary>
        /// Lets callers open the list without creating an instance; the generic call receives both
        /// the viewer type and the list type.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvAssinaturaCustom, AssinaturaCustomList>();
        }

        #endregion//UI

        #region UI Designer

        /// <summary>
        /// Created empty in this class; Dispose releases it if it was set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvAssinaturaCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvAssinaturaCustom";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
