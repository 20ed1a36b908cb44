/*
 * Canteen report filter; the class is internal because it has no access modifier. GetFilter loads
 * every Refeitorio from Sige3AppBase.Database into a single-column Nome grid and passes
 * RefeitorioList to the grid as the list that holds the selection. Refeitorio and IsFilled both
 * read only the first entry of that list. When NotList is set, the grid moves down 25 pixels and a
 * prompt label goes above it. Instance returns the most recently constructed filter.
 */
using System.Windows.Forms;

using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    class RPTFilterRefeitorios : RPTFilterGridBase
    {
        #region SINGLETON

        private static RPTFilterRefeitorios _instance;

        public RPTFilterRefeitorios()
        {
            // Initialize
            Title = Strings.MioResources.FiltroporRefeitorios;

            // Singleton
            _instance = this;
        }

        /// <summary>
        /// Existe filtro
        /// </summary>
        public override bool IsFilled
        {
            // With no selection, Refeitorio is a newly created object, so the result then depends
            // on that object's default ID.
            get { return Refeitorio.ID != 0; }
        }

        /// <summary>
        /// Instancia da Classe RPTFilterRefeitorios
        /// </summary>
        public static RPTFilterRefeitorios Instance
        {
            get { return GetInstance(); }
        }

        private static RPTFilterRefeitorios GetInstance()
        {
            if (_instance == null)
                new RPTFilterRefeitorios();

            return _instance;
        }

        #endregion

        #region PROPRIEDADES

        private RefeitorioList _RefeitorioList;


        /// <summary>
        /// Refeitórios seleccionados
        /// </summary>
        public RefeitorioList RefeitorioList
        {
            get { return GetRefeitorioList(); }
            set { _RefeitorioList = value; }
        }
        // GetRefeitorioList
        private RefeitorioList GetRefeitorioList()
        {
            // Lazily created empty so the grid and Refeitorio never see null.
            if (_RefeitorioList == null)
                _RefeitorioList = new RefeitorioList(Sige3AppBase.Database);

            return _RefeitorioList;
        }

        /// <summary>
        /// Refeitório seleccionado
        /// </summary>
        public Refeitorio Refeitorio
        {
            get
            {
                // Only the first selected canteen is returned; further selections are ignored
                // here.
                if (this.RefeitorioList.Count > 0)
                    return this.RefeitorioList[0];
                else
                    return new Refeitorio(Sige3AppBase.Database);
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

            // A new grid replaces the previous one on every call. GetRefeitorios supplies every
            // canteen, and RefeitorioList receives the selection.
            Grid = new ucRPTFilterGrid(GetRefeitorios(), GetColumns(), RefeitorioList);
            Grid.NotList = this.NotList;
            // With NotList the grid shrinks by the same 25 pixels it is moved down, so its bottom
            // edge stays in place.
            if (NotList)
            {
                Grid.Top += 25;
                Grid.Height -= 25;

                Forms.Common.MioLabel l = new Forms.Common.MioLabel();
                l.Size = new System.Drawing.Size(250, 20);
                l.Text = Strings.MioResources.SelecioneumRefeitóriodalista;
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
            // One column bound to the Nome field, given 1.
            RPTGridColumn c1 = new RPTGridColumn(Strings.MioResources.Nome, "Nome", 1);

            RPTGridColumnList lst = new RPTGridColumnList();
            lst.Add(c1);

            return lst;
        }

        // GetRefeitorios
        private RefeitorioList GetRefeitorios()
        {
            RefeitorioList lst = new RefeitorioList(Sige3AppBase.Database);
            // Loads every canteen as the grid's display source, separate from the selection list.
            lst.SelectAll();
            return lst;
        }
    }
}
