/*
 * Read-only list of a user's shopping-basket records, with date, document and authorising-person
 * columns. ShowByUtilizador builds the list, binds its loader and shows it in a dialog.
 */
#region

using System.Windows.Forms;
using QuabeLor.Business.CestoCompras;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

#endregion

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class lvCestoCompra : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvCestoCompra()
        {
            InitializeComponent();

            // Turns off and hides new, edit and delete, so the list can only be browsed.
            CanDelete = false;
            CanEdit = false;
            CanNew = false;

            HideEdit = true;
            HideNew = true;
            HideApagar = true;
        }


        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Data", MioResources.Data, 30);
            AddColumn("Doc", MioResources.Documento, 30);
            AddColumn("QuemAutorizou", "Quem Autorizou", 40);
        }

        public static void ShowByUtilizador(Utilizador ut)
        {
            var lv = new lvCestoCompra();
            // The loader captures ut and is stored first, so the Refresh that follows has a source
            // to load from.
            lv.SetListMethod(() => CestoCompraList.GetByUtilizador(ut));
            lv.Refresh();
            Dialog.ShowControl(lv);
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
            this.Name = "lvCestoCompra";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
