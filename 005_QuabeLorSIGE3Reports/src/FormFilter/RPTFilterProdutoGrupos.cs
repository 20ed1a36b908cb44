/*
 * Product-group report filter. GetFilter loads every group from Sige3AppBase.Database into a grid
 * with Nome and Tipo columns and passes ProdutoGrupoList to the grid as the list that holds the
 * selection. Grupo, IsFilled and ProdutoGruposNames all read that same list, so they reflect
 * whatever the grid has put there. When NotList is set, the grid moves down 25 pixels and a prompt
 * label goes above it. Instance returns the most recently constructed filter.
 */
using System.Windows.Forms;

using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RPTFilterProdutoGrupos : RPTFilterGridBase
    {
        #region SINGLETON

        private static RPTFilterProdutoGrupos _instance;

        public RPTFilterProdutoGrupos()
        {
            // Initialize
            Title = Strings.MioResources.FiltroporGrupodeProdutos;

            // Singleton
            _instance = this;
        }

        /// <summary>
        /// Existe filtro
        /// </summary>
        public override bool IsFilled
        {
            // Only the first selected group is checked. With an empty selection Grupo is a newly
            // created ProdutoGrupo, so the result then depends on that object's default ID.
            get { return Grupo.ProdutoGrupoID != 0; }
        }

        /// <summary>
        /// Instancia da Classe RPTFilterProdutoGrupos
        /// </summary>
        public static RPTFilterProdutoGrupos Instance
        {
            get { return GetInstance(); }
        }

        private static RPTFilterProdutoGrupos GetInstance()
        {
            if (_instance == null)
                new RPTFilterProdutoGrupos();

            return _instance;
        }

        #endregion

        #region PROPRIEDADES

        private ProdutoGrupoList _produtoGrupoList;

        /// <summary>
        /// Nomes dos grupos seleccionados
        /// </summary>
        public string ProdutoGruposNames
        {
            get { return GetProdutoGruposNames(); }
        }
        // GetProdutoGruposNames
        private string GetProdutoGruposNames()
        {
            string s = "";
            // When the grid reports everything selected, the resource text is returned without
            // listing any names.
            if (Grid.AllSelected)
                return Strings.MioResources.TodososGruposdeProdutos;
            else
            {
                // More than one group gets the plural label. One group, or an empty list, gets the
                // singular label; an empty list then produces the label with nothing after it.
                if (ProdutoGrupoList.Count > 1)
                    s = Strings.MioResources.GruposDeProdutos + ": ";
                else
                    s = Strings.MioResources.GrupoProdutos + ": ";

                for (int i = 0; i < ProdutoGrupoList.Count; i++)
                {
                    // A separator goes before every name except the first. For example, groups A
                    // and B give "<plural label>: A, B".
                    if (i > 0)
                        s += ", ";

                    s += ProdutoGrupoList[i].Nome;
                }

                return s;
            }
        }

        /// <summary>
        /// Grupos de produto seleccionados
        /// </summary>
        public ProdutoGrupoList ProdutoGrupoList
        {
            get { return GetList(); }
            set { _produtoGrupoList = value; }
        }
        // GetList
        private ProdutoGrupoList GetList()
        {
            // Creates an empty list tied to Sige3AppBase.Database on first use, so callers and the
            // grid never receive null.
            if (_produtoGrupoList == null)
                _produtoGrupoList = new ProdutoGrupoList(Sige3AppBase.Database);

            return _produtoGrupoList;
        }

        /// <summary>
        /// Grupo de produtos seleccionado
        /// </summary>
        public ProdutoGrupo Grupo
        {
            get
            {
                // Only the first selected group is returned; any others are ignored here.
                if (this.ProdutoGrupoList.Count > 0)
                    return this.ProdutoGrupoList[0];
                else
                    return new ProdutoGrupo(Sige3AppBase.Database);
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

            // A new grid replaces the previous one on each call. The first argument is the full
            // set of groups to show, and the last is the selection list read by the properties
            // above.
            Grid = new ucRPTFilterGrid(GetProdutoGrupoList(), GetColumns(), ProdutoGrupoList);
            Grid.NotList = this.NotList;
            if (NotList)
            {
                // Frees 25 pixels at the top for the label, which sits at y 5 with height 20.
                Grid.Top += 25;
                Grid.Height -= 25;

                Forms.Common.MioLabel l = new Forms.Common.MioLabel();
                l.Size = new System.Drawing.Size(250, 20);
                l.Text = Strings.MioResources.SeleccioneumGrupodalista;
                l.Location = new System.Drawing.Point(5, 5);
                l.DoNotTranslate = true;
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
            // Each of the two columns is given 0.5, while the single-column filters in this folder
            // pass 1.
            RPTGridColumn c1 = new RPTGridColumn(Strings.MioResources.Nome, "Nome", 0.5M);
            RPTGridColumn c2 = new RPTGridColumn(Strings.MioResources.Tipo, "Tipo", 0.5M);

            RPTGridColumnList lst = new RPTGridColumnList();
            lst.Add(c1);
            lst.Add(c2);

            return lst;
        }

        // GetProdutoGrupoList
        private ProdutoGrupoList GetProdutoGrupoList()
        {
            ProdutoGrupoList lst = new ProdutoGrupoList(Sige3AppBase.Database);
            // Loads every product group. The result is only the display source, separate from the
            // selection list.
            lst.SelectAll();
            return lst;
        }
    }
}
