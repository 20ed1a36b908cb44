/*
 * Shows a list of UtilizadorAvenca records in a ListViewer form. The constructor registers
 * ivAvencas as the viewer type and sets the title. DataBind adds six columns bound to item
 * properties. CreateItem links new records to the parent object. Two static helpers open the list,
 * filtered by user or for all records.
 */
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Partners;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas
{
    public class lvAvencas : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvAvencas()
        {
            InitializeComponent();

            // Return early in the designer so the viewer type and resource title are not set up
            // there.
            if (MioEnv.InDesignMode)
                return;

            SetViewerType<ivAvencas>();

            Title = MioResources.ProdutosFacturar;
        }
        protected override void DataBind()
        {
            if (MioEnv.InDesignMode)
                return;

            base.DataBind();
            // The first argument names the property each column binds to; product gets width 30
            // and every other column gets 14.
            AddColumn("ProdutoNome", MioResources.Produto, 30);
            AddColumn("Quant", MioResources.Quantidade, 14);
            AddColumn("InicioAsString", MioResources.Inicio, 14);
            AddColumn("FimAsString", MioResources.Fim, 14);
            AddColumn("PeriodicidadeNome", MioResources.Periodicidade, 14);
            AddColumn("PrecoAsStr", MioResources.Preco, 14);
        }
        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // With no parent, the new record is left with no linked user; the cast expects the
            // base method to create a UtilizadorAvenca.
            if (ParentObject != null)
                ((UtilizadorAvenca)item).refUtilizador = ParentObject.ID;

            return item;
        }
		public static DialogResult ShowByUser(Utilizador user)
		{
            // The lambda loads only this user's records; the same user is also passed twice more.
            return Show<lvAvencas, Utilizador>(p => UtilizadorAvencaList.GetByUser(p), user, user, MioResources.ProdutosFacturar);
		}
        public static DialogResult ShowAll()
        {
            return ShowAll<lvAvencas, UtilizadorAvencaList>();
        }

        protected override void Dispose(bool disposing)
        {
            // The components field starts as null, so it is checked before disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvAvencas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
