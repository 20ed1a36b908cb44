/*
 * List of email alert configurations, opened through the EmailEnvioAlerta security action, with
 * ivConfigEmailAlerta as the editor for each entry. It shows an address column and a type column.
 * ShowAll presents it over a ConfigEmailAlertaList.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Emails;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Emails
{
    /// <summary>
    /// Class to manage the managment of event alerts
    /// </summary>
    public class lvConfigEmailAlerta : ListViewer
    {

        public lvConfigEmailAlerta()
        {
            this.InitializeComponent();

            this.SetViewerType<ivConfigEmailAlerta>(); // set the type of viewer(required)

            this.Action = Securities.Sistema.EmailEnvioAlerta;
            // The title uses the same Emails resource as lvConfigEmail, so both lists carry the
            // same caption.
            this.Title = MioResources.Emails;
        }



        /// <summary>
        /// Perform the databind to set the column names
        /// </summary>
        protected override void DataBind()
        {
            // Base binding comes first. The columns are the email address (width 70) and the type
            // rendered as text (width 30).
            base.DataBind();
            this.AddColumn("Email", MioResources.Email, 70);
            this.AddColumn("TipoAsStr", MioResources.Tipo, 30);
        }


        /// <summary>
        /// Opens this list through the generic ListViewer.ShowAll with ConfigEmailAlertaList as the
        /// data type and returns the resulting DialogResult.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvConfigEmailAlerta, ConfigEmailAlertaList>();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
