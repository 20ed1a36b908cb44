/*
 * Lists BCodigoTna records in Nome and Codigo columns and opens each entry in an ivBCodigoTna item
 * viewer. The constructor registers that viewer type, the icon, the biometric-terminals security
 * action and the Eventos title. DataBind then adds the columns. The static ShowAll is the entry
 * point, and lvBTerminal's VerEventos command uses it.
 */
using System;
using System.ComponentModel;


using QuabeLor.Forms.Common;
using QuabeLor.Business.Biometria;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;
using SecurityNS;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    using Resources = QuabeLor.Resources.Properties.Resources;

    public class lvBCodigoTna : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBCodigoTna()
        {
            InitializeComponent();
            SetViewerType<ivBCodigoTna>();
            this.Icon = Resources.BioTerminais;
            this.Action = Securities.Sistema.Rede.TerminaisBiometricos;
            this.Title = MioResources.Eventos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Columns are bound by property name strings, so renaming Nome or Codigo on BCodigoTna
            // is not caught at compile time.
            this.AddColumn("Nome", MioResources.Nome, 60);
            this.AddColumn("Codigo", MioResources.Codigo, 40);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // Returns the dialog result of the generic ShowAll, typed on this viewer and
            // BCodigoTnaList.
            return lvBCodigoTna.ShowAll<lvBCodigoTna, BCodigoTnaList>();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
