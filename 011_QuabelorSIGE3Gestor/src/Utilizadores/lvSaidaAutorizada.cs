/*
 * Shows authorised-exit records in a list window. Rows open in ivSaidaAutorizada, and each row
 * shows a user name, a type and a detail column. ShowAll lists every record. ShowByUser lists one
 * user's records and takes that user as the parent, so items created from that window are linked
 * to the user.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores.SaidasAutorizadas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class lvSaidaAutorizada : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvSaidaAutorizada()
            : base()
        {
            InitializeComponent();
            // Registers ivSaidaAutorizada as the viewer type for the items in this list.
            SetViewerType<ivSaidaAutorizada>();
            this.Icon = QuabeLor.Resources.Properties.Resources.SaidasAutorizadas;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The three column widths (50, 20 and 30) add up to 100.
            AddColumn("UtilizadorNome", MioResources.Nome, 50);
            AddColumn("TipoAsStr", MioResources.Tipo, 20);
            AddColumn("InfoDataHora", MioResources.Detalhe, 30);
        }

        public static DialogResult ShowAll()
        {
            return lvSaidaAutorizada.ShowAll<lvSaidaAutorizada, UtilizadorSaidaAutorizadaList>();
        }

        public static DialogResult ShowByUser(Utilizador u)
        {
            string Title = MioResources.SaidasAutorizadas;
            // The lambda loads the records through GetByUser for the user it receives, and the
            // window is titled with the generic authorised-exits label.
            return lvSaidaAutorizada.Show<lvSaidaAutorizada, Utilizador>(p => UtilizadorSaidaAutorizadaList.GetByUser(p), u, u, Title);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var c = base.CreateItem();
            // A new item is linked to the parent's ID only when a parent object is set. Otherwise
            // it is returned as base.CreateItem made it.
            if (this.ParentObject != null)
                (c as UtilizadorSaidaAutorizada).refUtilizador = this.ParentObject.ID;
            return c;
        }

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }


        #endregion
    }
}
