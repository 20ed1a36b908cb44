/*
 * Lists the SMS messages of one occurrence and opens each one in ivUtilizadorOcorrenciaSMS. Show
 * loads the list for the given occurrence and hands it to the generic ListViewer. The designer
 * turns off and hides creating and deleting, and the edit button is relabelled to view, since the
 * item viewer is read-only.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.Business.OcorenciaUtilizadorSMSs;
using QuabeLor.SIGE3.Gestor.Properties;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.SIGE3.Gestor;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    public class lvUtilizadorOcorrenciaSMS : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvUtilizadorOcorrenciaSMS()
        {
            InitializeComponent();

            SetViewerType<ivUtilizadorOcorrenciaSMS>();

            Title = MioResources.SMS_s;
            Icon = Properties.Resources.sms;

            btnAlterar.Text = MioResources.Visualizar;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Columns are bound by property name. This column reads DataEnvio, which is a
            // different property from the Envio field that the item viewer binds.
            AddColumn("Processo", MioResources.Processo, 50);
            AddColumn("DisplayName", MioResources.Utilizador, 25);
            AddColumn("DataEnvio", MioResources.DataEnvio, 25);
        }

        public static void Show(Ocorrencia oc)
        {
            ListViewer.Show<lvUtilizadorOcorrenciaSMS>(OcorenciaUtilizadorSMSList.GetByOcorrencia(oc));
        }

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvUtilizadorOcorrenciaSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = false;
            this.CanNew = false;
            this.HideApagar = true;
            this.HideNew = true;
            this.Name = "lvUtilizadorOcorrenciaSMS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
