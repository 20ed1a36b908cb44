/*
 * Shows the list of blocks with a single Nome column and uses ivBlocos as the item viewer. Every
 * ListChanged event of an instance is forwarded to the static BlocosChanged delegate, so other
 * code can react when blocks are edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Data;
using QuabeLor.Business.Salas;

namespace QuabeLor.SIGE3.Gestor.Salas.Blocos
{
    public class lvBlocos : QuabeLor.Forms.NewForms.ListViewer
    {
        /// <summary>
        /// Static, so one delegate is shared by every lvBlocos instance and stays referenced after
        /// the list closes.
        /// </summary>
        public static Sub BlocosChanged;
        private System.ComponentModel.IContainer components = null;

        public lvBlocos()
        {
            InitializeComponent();
            Title = MioResources.Blocos;
            SetViewerType<ivBlocos>();
            // The subscription is made per instance in the constructor, so each open list raises
            // BlocosChanged for its own changes.
            this.ListChanged += new EventHandler(Changed);
        }

        private void Changed(object sender, EventArgs e)
        {
            QuabeLor.Events.Raise(BlocosChanged);
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", MioResources.Nome, 100);
        }

        /// <summary>
        /// Hides the base ShowAll with new and fixes the viewer to lvBlocos and the list to
        /// SalaBlocoList.
        /// </summary>
        new public static DialogResult ShowAll()
        {
            return Forms.NewForms.ListViewer.ShowAll<lvBlocos, SalaBlocoList>();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvBlocos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvBlocos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
