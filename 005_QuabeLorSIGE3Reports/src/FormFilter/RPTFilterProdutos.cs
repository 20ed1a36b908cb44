/*
 * Product report filter. GetFilter fills a single-column grid (Descricao) with products loaded
 * from Sige3AppBase.Database and passes ProdutoList to the grid as the selection list. Option
 * decides how those products are loaded: None loads all of them, and any other value calls
 * SelectEscaloes. Option is read only inside GetFilter, so it must be set before the filter is
 * built and is not reset afterwards. Produto, IsFilled and ProdutoNames all read the selection
 * list. When NotList is set, the grid moves down 25 pixels to make room for a prompt label.
 * Instance returns the most recently constructed filter.
 */
using System.Windows.Forms;

using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RPTFilterProdutos : RPTFilterGridBase
    {
        #region SINGLETON

        private static RPTFilterProdutos _instance;

        public RPTFilterProdutos()
        {
            // Initialize
            Title = Strings.MioResources.FiltroporProdutos;

            // Singleton
            _instance = this;
        }

        /// <summary>
        /// Existe filtro
        /// </summary>
        public override bool IsFilled
        {
            // Only the first selected product is checked. With no selection, Produto is a newly
            // created Produto, so the result depends on that object's default ProdutoID.
            get { return Produto.ProdutoID != 0; }
        }

        /// <summary>
        /// Instancia da Classe RPTFilterProdutos
        /// </summary>
        public static RPTFilterProdutos Instance
        {
            get { return GetInstance(); }
        }

        private static RPTFilterProdutos GetInstance()
        {
            if (_instance == null)
                new RPTFilterProdutos();

            return _instance;
        }

        #endregion

        #region PROPRIEDADES

        private ProdutoList _produtoList;

        /// <summary>
        /// Opção seleccionada no Filter
        /// </summary>
        public FilterProdutoOptions Option
        {
            // Starts at None and keeps its value across builds. GetProdutoList reads it, so a
            // change takes effect on the next GetFilter.
            get { return _option; }
            set { _option = value; }
        }
        // Opção seleccionada no Filter
        private FilterProdutoOptions _option = FilterProdutoOptions.None;


        /// <summary>
        /// Nomes dos produtos seleccionados
        /// </summary>
        public string ProdutoNames
        {
            get { return GetProdutoNames(); }
        }
        // GetProdutoNames
        private string GetProdutoNames()
        {
            string s = "";
            // An all-selected grid returns the resource text without listing products.
            if (Grid.AllSelected)
                return Strings.MioResources.TodososProdutos;
            else
            {
                // More than one product gets the plural label; one product, or an empty list, gets
                // the singular label.
                if (ProdutoList.Count > 1)
                    s = Strings.MioResources.Produtos + ": ";
                else
                    s = Strings.MioResources.Produto + ": ";

                for (int i = 0; i < ProdutoList.Count; i++)
                {
                    // A comma separator goes before every description except the first. For
                    // example, two products X and Y give "<plural label>: X, Y".
                    if (i > 0)
                        s += ", ";

                    s += ProdutoList[i].Descricao;
                }

                return s;
            }
        }

        /// <summary>
        /// Produtos seleccionados
        /// </summary>
        public ProdutoList ProdutoList
        {
            get { return GetList(); }
            set { _produtoList = value; }
        }
        // GetList
        private ProdutoList GetList()
        {
            // Created empty and bound to Sige3AppBase.Database on first read, so the grid always
            // receives a list it can fill.
            if (_produtoList == null)
                _produtoList = new ProdutoList(Sige3AppBase.Database);

            return _produtoList;
        }

        /// <summary>
        /// Produto seleccionado
        /// </summary>
        public Produto Produto
        {
            get
            {
                // Only the first selected product is returned.
                if (this.ProdutoList.Count > 0)
                    return this.ProdutoList[0];
                else
                    return new Produto(Sige3AppBase.Database);
            }
        }

        #endregion

        // GetFilter
        internal System.Windows.Forms.Control GetFilter()
        {
            // Grupo 
            Forms.Containers.MioGroupBox g = new Forms.Containers.MioGroupBox();
            g.Text = Title;
            g.Size = new System.Drawing.Size(410, 360);
            g.DoNotTranslate = true;

            // Panel
            Forms.Containers.MioPanel pnl = new Forms.Containers.MioPanel();
            pnl.Size = new System.Drawing.Size(400, 340);
            pnl.Location = new System.Drawing.Point(5, 15);

            // A new grid replaces the old one on each call. The source list depends on Option, and
            // the last argument is the selection list the properties read.
            Grid = new ucRPTFilterGrid(GetProdutoList(), GetColumns(), ProdutoList);
            Grid.NotList = this.NotList;
            if (NotList)
            {
                // Frees 25 pixels for the label placed at y 5.
                Grid.Top += 25;
                Grid.Height -= 25;

                Forms.Common.MioLabel l = new Forms.Common.MioLabel();
                l.Size = new System.Drawing.Size(250, 20);
                l.Text = Strings.MioResources.SeleccioneumProdutodalista;
                l.DoNotTranslate = true;
                l.Location = new System.Drawing.Point(5, 5);
                pnl.Controls.Add(l);
            }
            pnl.Controls.Add(Grid);

            // Add
            g.Controls.Add(pnl);
            return g;
        }

        // GetColumns
        private RPTGridColumnList GetColumns()
        {
            // The single column is given 1, where the two-column group filter gives 0.5 to each.
            RPTGridColumn c1 = new RPTGridColumn(Strings.MioResources.Descricao, "Descricao", 1);

            RPTGridColumnList lst = new RPTGridColumnList();
            lst.Add(c1);

            return lst;
        }

        // GetProdutoList
        private ProdutoList GetProdutoList()
        {
            ProdutoList lst = new ProdutoList(Sige3AppBase.Database);
            // None loads every product. Subcidiados, the only other member, loads through
            // SelectEscaloes instead.
            if (_option == FilterProdutoOptions.None)
                lst.SelectAll();
            else
                lst.SelectEscaloes();

            return lst;
        }

        #region ENUMS

        /// <summary>
        /// Opções de Produtos
        /// </summary>
        public enum FilterProdutoOptions
        {
            /// <summary>
            /// Default: the full product list is offered.
            /// </summary>
            None,
            /// <summary>
            /// Any value other than None sends GetProdutoList to SelectEscaloes.
            /// </summary>
            Subcidiados
        }

        #endregion
    }
}
