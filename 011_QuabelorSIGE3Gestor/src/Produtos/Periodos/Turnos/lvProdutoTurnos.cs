/*
 * Lists shift records in three columns and opens ivProdutoTurnos, registered through
 * SetViewerType, to edit an entry. ShowAll is the static entry point that pairs this list with
 * ProdTurnoList.
 */
using System.Windows.Forms;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Produtos.Periodos.Turnos
{
    public class lvProdutoTurnos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvProdutoTurnos()
        {
            InitializeComponent();
            SetViewerType<ivProdutoTurnos>();
            Title = MioResources.Refeicoes + " - " + MioResources.Turnos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 60);
            // The columns read InicioAsStr and FimAsStr, not the Inicio and Fim properties that
            // the editor binds.
            AddColumn("InicioAsStr", MioResources.Inicio, 20);
            AddColumn("FimAsStr", MioResources.Fim, 20);
        }

        /// <summary>
        /// Passes on the DialogResult of the generic ListViewer.ShowAll for this viewer and
        /// ProdTurnoList.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvProdutoTurnos, ProdTurnoList>();
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
