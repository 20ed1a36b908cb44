/*
 * Lets the user pick clients from a grid and exposes the selection to reports. GetFilter builds a
 * group box holding a ucRPTFilterGrid. The grid is given a candidate list loaded from the
 * database, two columns and ClienteList. ClienteNames summarizes the selection for display. The
 * candidates are either all clients or, with Filter set to Com_Dependentes, only clients that have
 * dependent students. Instance returns the shared instance, which each constructor call replaces.
 */
using System.Windows.Forms;
using QuabeLor.Forms.Containers;
using System.Drawing;
using QuabeLor.Business.Terceiros;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;
using QuabeLor.SIGE3.Reports.FormFilter.Lists;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTFilterClientes : RPTFilterGridBase
    {
        #region Variaveis

            private static RPTFilterClientes _instance;
            private TerceiroList _clienteList;
            /// <summary>
            /// Chooses which candidates GetClienteList loads, so it must be set before GetFilter
            /// builds the grid.
            /// </summary>
            private Filters _filter = Filters.Clientes;
        #endregion
        
        #region Construtores
            
        public RPTFilterClientes()
        {
            Title = CalteviaResources.FiltroPorClientes;
            _instance = this;
        }
        #endregion
        
        #region Propriedades

        public Filters Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        public override bool IsFilled
        {
            // Filled when the first entry of ClienteList has a nonzero TerceiroID. With an empty
            // list, Cliente returns a new Terceiro instead.
            get { return Cliente.TerceiroID != 0L; }
        }

        public static RPTFilterClientes Instance
        {
            get { return RPTFilterClientes.GetInstance(); }
        }

        private static RPTFilterClientes GetInstance()
        {
            if(_instance == null)
                _instance =  new RPTFilterClientes();

            return _instance;
        }

        public string ClienteNames
        {
            get {return GetClienteNames();}
        }

        /// <summary>
        /// Reads Grid, so GetFilter must have run first. If everything is selected it returns the
        /// all-clients text. Otherwise the plural prefix is used only for two or more entries,
        /// followed by the names joined by commas; clients A and B give the plural label, a colon,
        /// then A, B.
        /// </summary>
        private string GetClienteNames()
        {
            string strResult = "";

            if(Grid.AllSelected)
                return CalteviaResources.TodososClientes;

            if (ClienteList.Count > 1)
                strResult = CalteviaResources.Clientes +": ";
            else
                strResult = CalteviaResources.Cliente + ": ";
            
            for (int i = 0; i < ClienteList.Count; i++)
            {
                if (i > 0)
                    strResult += ", ";
                strResult += ClienteList[i].Nome;
            }
            
            return strResult;
        }

        public TerceiroList ClienteList
        {
            get { return GetList(); }
            set { _clienteList = value; }
        }

        private TerceiroList GetList()
        {
            // Created on first read, and again after null is assigned, so the getter never returns
            // null.
            if (_clienteList == null)
                _clienteList = new TerceiroList
                    (Sige3AppBase.Database);
            return _clienteList;
        }

        public Terceiro Cliente
        {
            get
            {
                if (ClienteList.Count > 0)
                    return ClienteList[0];

                return new Terceiro(Sige3AppBase.Database);
            }
        }

        #endregion

        internal new Control GetFilter()
        {
            CalteviaGroupBox box = new CalteviaGroupBox();
            box.Text = Title;
            box.DoNotTranslate = true;
            box.Size = new Size(410, 360);

            CalteviaPanel panel = new CalteviaPanel();
            panel.Size = new Size(400, 340);
            panel.Location = new Point(5, 15);

            Grid = new ucRPTFilterGrid(GetClienteList(), GetColumns(), ClienteList);
            Grid.NotList = NotList;

            // With NotList set, the grid moves down 25 pixels and loses 25 in height, freeing the
            // top strip for the instruction label.
            if(NotList)
            {
                Grid.Top += 25;
                Grid.Height -= 25;

                CalteviaLabel label = new CalteviaLabel();
                label.Size = new Size(250, 20);
                label.Text = CalteviaResources.SelecioneumClientedalista;
                label.Location = new System.Drawing.Point(5, 5);
                label.DoNotTranslate = true;
                panel.Controls.Add(label);
            }

            panel.Controls.Add(Grid);
            box.Controls.Add(panel);

            return box;
        }

        private new RPTGridColumnList GetColumns()
        {
            // The third arguments, 0.2 and 0.8, add up to 1.
            RPTGridColumn col = new RPTGridColumn(CalteviaResources.Codigo, "Codigo", (decimal).2);
            RPTGridColumn col2 = new RPTGridColumn(CalteviaResources.Nome, "Nome", (decimal).8);

            RPTGridColumnList list = new RPTGridColumnList();

            list.Add(col);
            list.Add(col2);

            return list;
        }

        private TerceiroList GetClienteList()
        {
            TerceiroList list = new TerceiroList(Sige3AppBase.Database);

            switch (Filter)
            {
                case Filters.Com_Dependentes:
                    GetListComDependentes(list);
                    break;

                case Filters.Clientes:
                default:
                    list.SelectClientes();
                    break;
            }

            return list;
        }

        /// <summary>
        /// Keeps only clients whose DependentesAlunos is neither null nor empty.
        /// </summary>
        private static void GetListComDependentes(TerceiroList list)
        {
            list.SelectClientes();

            // Walks backwards so that RemoveAt shifts only entries already visited. With three
            // clients where only the middle one has no dependents, index 2 is kept, index 1
            // removed and index 0 kept.
            for (int i = list.Count -1; i > -1 ; i--)
            {
                if (list[i].DependentesAlunos == null || list[i].DependentesAlunos.Count == 0)
                    list.RemoveAt(i);
            }
        }

        #region Enumerados
        public enum Filters
        {
            Clientes,
            Com_Dependentes,
        }
        #endregion
    }

}
