/*
 * List of email message configurations. Double-clicked or edited rows open in ivConfigEmail, and
 * access is governed by the MensagensEmail security action. DataBind adds the subject and type
 * columns. The static ShowAll opens the list loaded from a ConfigEmailList.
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
    public class lvConfigEmail : ListViewer
    {

        public lvConfigEmail()
        {
            this.InitializeComponent();
           
            this.SetViewerType<ivConfigEmail>(); // set the type of viewer(required)
            
            this.Action = Securities.Sistema.MensagensEmail;
            this.Title = MioResources.Emails;
        }

         

        /// <summary>
        /// Perform the databind to set the column names
        /// </summary>
        protected override void DataBind()
        {
            // The base binding runs first, then two columns are added: the subject property and
            // the type shown as text. Their width values are 80 and 20.
            base.DataBind();
            this.AddColumn("Assunto", MioResources.Assunto, 80);
            this.AddColumn("TipoAsStr", MioResources.Tipo, 20);
        }

        
        /// <summary>
        /// Delegates to the generic ListViewer.ShowAll, with this viewer as the form type and
        /// ConfigEmailList as the data source type, and returns the dialog's result.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvConfigEmail, ConfigEmailList>();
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
