/*
 * Shows product stock movements for the warehouse chosen in the combo box and lists them in a
 * grid. The constructor fills the combo box, hands the grid GetList as its data source and sets
 * the localized texts. After that, loading the form, clicking Pesquisar or changing the selection
 * all call Refresh, which runs GetList again. GetList reads the current selection, picks how rows
 * are loaded and then drops the rows whose product cannot be found or is composite.
 */
#region using

using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Armazems;

#endregion using

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class frmListaArmazens : Dialog
    {
        #region Constructor / Destructor
        public frmListaArmazens()
        {
            this.InitializeComponent();

            
            // The selection handler is attached only after this binding, so no selection change
            // raised while the combo box is being filled reaches the grid.
            this.cbArmazem.BindList(ArmazemList.GetAllWithTodos());

            cbArmazem.SelectedIndexChanged += new EventHandler(cbArmazem_SelectedIndexChanged);

            // The grid does not hold data of its own; each Refresh call runs GetList to rebuild
            // its rows.
            this.List.SetListMethod(GetList);

            // Textos no idioma actual
            this.cLabel1.Text = QuabeLor.Strings.CalteviaResources.Armazem;

            this.List.Title = QuabeLor.Strings.CalteviaResources.Movimentos;

            this.cGroupBox1.Text = QuabeLor.Strings.CalteviaResources.Pesquisa;
            this.btnPesquisar.Text = QuabeLor.Strings.CalteviaResources.Pesquisar;

            this.Text = QuabeLor.Strings.CalteviaResources.Movimentos_de_Armazens;
        }

        void cbArmazem_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.List.Refresh(null);
        }
        #endregion Constructor / Destructor

        #region Events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The grid is first filled here, after the base load has run.
            this.List.Refresh(null);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            this.List.Refresh(null);
        }
        #endregion Events

        #region Private Methods
        private QuabeLor.Business.Produtos.ProdutoArmazemList GetList()
        {
            // When nothing is selected, an empty list is returned instead of null, so the grid
            // always gets a collection to show.
            if (this.cbArmazem.GetSelected<Armazem>() == null)
            {
                return new QuabeLor.Business.Produtos.ProdutoArmazemList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            }
            else
            {
                QuabeLor.Business.Produtos.ProdutoArmazemList temp;

                // An ID of 0 loads rows for every warehouse, and any other ID loads only that
                // warehouse's rows.
                if (this.cbArmazem.GetSelected<Armazem>().ID == 0)
                {
                    temp = QuabeLor.Business.Produtos.ProdutoArmazemList.GetByAll();
                }
                else
                {
                    temp = QuabeLor.Business.Produtos.ProdutoArmazemList.GetByArmazem(this.cbArmazem.GetSelected<Armazem>().ID);
                }
                // Each row needs one product lookup. Rows whose product is missing or composite
                // are removed, so the grid shows only simple products.
                temp.RemoveAll
                (p =>
                {
                    var prod = QuabeLor.Business.Produtos.Produto.GetByID(p.ProdutoID);
                    return prod == null || prod.IsComposto;
                }
                );
                return temp;
            }
        }
        #endregion Private Methods

        #region Public Methods
        /// <summary>
        /// The dialog is modal: this call waits until the form closes and then returns its result.
        /// </summary>
        public static DialogResult Run()
        {
            var frm = new frmListaArmazens();
            return frm.ShowDialog();
        }
        #endregion Public Methods
    }
}
