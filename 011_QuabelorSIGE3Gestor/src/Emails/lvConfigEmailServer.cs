/*
 * List of SMTP server configurations, each edited in ivConfigEmailServer. It is guarded by the
 * ServidorEmail action, the same one the editor sets, and shows only the SMTP host column. ShowAll
 * opens it over a ConfigEmailServerList.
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
    public class lvConfigEmailServer : ListViewer
    {

        public lvConfigEmailServer()
        {
            this.InitializeComponent();
           
            this.SetViewerType<ivConfigEmailServer>(); // set the type of viewer(required)
            
            this.Action = Securities.Sistema.ServidorEmail;
            this.Title = MioResources.EmailServers;
        }

         

        /// <summary>
        /// Perform the databind to set the column names
        /// </summary>
        protected override void DataBind()
        {
            // After the base binding, a single column is added: the SMTP host, with width value
            // 100.
            base.DataBind();
            this.AddColumn("SMTP", MioResources.SMTP, 100);
        }

        
        /// <summary>
        /// Shows this list through ListViewer.ShowAll using ConfigEmailServerList as the data type,
        /// and returns the dialog's result.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvConfigEmailServer, ConfigEmailServerList>();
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
