/*
 * Filter over escalões (the Escalao entities), internal because the class has no access modifier.
 * GetFilter loads all escalões from Sige3AppBase.Database into a single-column Nome grid and
 * passes EscalaoList to the grid as the selection list. Unlike the other list filters, Escalao
 * returns null when nothing is selected, and IsFilled checks for that. When NotList is set, the
 * grid moves down 25 pixels and a label asking for one escalão goes above it. Instance returns the
 * most recently constructed filter.
 */
using System.Windows.Forms;

using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Escaloes;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    class RPTFilterUtilizadoresEscaloes : RPTFilterGridBase
    {
        #region SINGLETON

        private static RPTFilterUtilizadoresEscaloes _instance;

        public RPTFilterUtilizadoresEscaloes()
        {
            // Initialize
            Title = Strings.MioResources.FiltroporEscaloes;

            // Singleton
            _instance = this;
        }

        /// <summary>
        /// Existe filtro
        /// </summary>
        public override bool IsFilled
        {
            // The null check runs first, so an empty selection gives false instead of an
            // exception.
            get { return Escalao != null && Escalao.ID != 0; }
        }

        /// <summary>
        /// Instancia da Classe RPTFilterUtilizadoresEscaloes
        /// </summary>
        public static RPTFilterUtilizadoresEscaloes Instance
        {
            get { return GetInstance(); }
        }

        private static RPTFilterUtilizadoresEscaloes GetInstance()
        {
            if (_instance == null)
                new RPTFilterUtilizadoresEscaloes();

            return _instance;
        }

        #endregion

        #region PROPRIEDADES

        private EscalaoList _EscalaoList;


        /// <summary>
        /// Escalões seleccionados
        /// </summary>
        public EscalaoList EscalaoList
        {
            get { return GetEscalaoList(); }
            set { _EscalaoList = value; }
        }
        // GetEscalaoList
        private EscalaoList GetEscalaoList()
        {
            // Created empty on first read so the grid always gets a list to fill.
            if (_EscalaoList == null)
                _EscalaoList = new EscalaoList(Sige3AppBase.Database);

            return _EscalaoList;
        }

        /// <summary>
        /// Escalão seleccionado
        /// </summary>
        public dbEscalao Escalao
        {
            get
            {
                // Gives the first selection, or null when the list is empty; callers must handle
                // null.
                if (this.EscalaoList.Count > 0)
                    return this.EscalaoList[0];
                else
                    return null;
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

            // A new grid replaces the previous one each call. GetEscalaos supplies every escalão,
            // and EscalaoList receives the selection.
            Grid = new ucRPTFilterGrid(GetEscalaos(), GetColumns(), EscalaoList);
            Grid.NotList = this.NotList;
            // Moving the grid down 25 pixels and shrinking it by 25 keeps its bottom edge fixed
            // while freeing room for the label at y 5.
            if (NotList)
            {
                Grid.Top += 25;
                Grid.Height -= 25;

                Forms.Common.MioLabel l = new Forms.Common.MioLabel();
                l.Size = new System.Drawing.Size(250, 20);
                l.Text = Strings.MioResources.SeleccioneumEscalaodalista;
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
            // A single column bound to Nome, given 1.
            RPTGridColumn c1 = new RPTGridColumn(Strings.MioResources.Nome, "Nome", 1);

            RPTGridColumnList lst = new RPTGridColumnList();
            lst.Add(c1);

            return lst;
        }

        // GetEscalaos
        private EscalaoList GetEscalaos()
        {
            EscalaoList lst = new EscalaoList(Sige3AppBase.Database);
            // SelectAll fills the display source, which is separate from the selection list.
            lst.SelectAll();
            return lst;
        }
    }
}
