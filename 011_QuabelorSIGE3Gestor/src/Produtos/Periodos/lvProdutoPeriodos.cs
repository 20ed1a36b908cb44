/*
 * Lists meal periods in a single name column and opens ivProdutoPeriodos, registered through
 * SetViewerType, to edit an entry. The list shows the same Horario icon as the editor. ShowAll is
 * the static entry point that pairs this list with ProdPeriodoList.
 */
using System.Windows.Forms;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Produtos.Periodos
{
    public class lvProdutoPeriodos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvProdutoPeriodos()
        {
            InitializeComponent();
            SetViewerType<ivProdutoPeriodos>();
            Icon = QuabeLor.Resources.Properties.Resources.Horario;
            Title = MioResources.Refeicoes_Periodos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Only the name is listed, so the hours and type show only in the editor.
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            // Passes on the DialogResult of the generic ListViewer.ShowAll for this viewer and
            // ProdPeriodoList.
            return ListViewer.ShowAll<lvProdutoPeriodos, ProdPeriodoList>();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container created in InitializeComponent is disposed only on explicit disposal,
            // before the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
