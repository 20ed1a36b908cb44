/*
 * Lists a user's sibling links by display name and edits them through ivFiliacaoIrmaos. ShowByUser
 * opens the list for one user, and CreateItem stamps each new link with the owning user's ID.
 */
#region

using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

#endregion

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public class lvFiliacaoIrmaos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvFiliacaoIrmaos()
        {
            InitializeComponent();

            // Items are opened in ivFiliacaoIrmaos for editing.
            this.SetViewerType<ivFiliacaoIrmaos>();

            this.Icon = Resources.SaidasAutorizadas;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("DisplayName", MioResources.Nome, 100);
        }

        public static DialogResult ShowByUser(Utilizador u)
        {
            string titulo = MioResources.Irmaos;
            // Rows come from UtilizadorFiliacaoIrmaoList.GetByUser applied to the user, and the
            // dialog takes its title from the siblings resource.
            return Show<lvFiliacaoIrmaos, Utilizador>(p => UtilizadorFiliacaoIrmaoList.GetByUser(p), u, u, titulo);
        }

        public override QuabeLor.Data.IDBEntityBase  CreateItem()
        {
 	        IDBEntityBase entity = base.CreateItem();

            // With no parent user, the new link is returned with refUtilizador and UserBase left
            // unset; with one, both take the parent's ID.
            if (this.ParentObject != null)
            {
                (entity as UtilizadorFiliacaoIrmao).refUtilizador = this.ParentObject.ID;
                (entity as UtilizadorFiliacaoIrmao).UserBase = this.ParentObject.ID;
            }

            return entity;
        }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "lvFiliacaoIrmaos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
