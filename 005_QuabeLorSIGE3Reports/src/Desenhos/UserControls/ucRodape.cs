/*
 * A selectable list of footer types from EnumList.RodapeTipos, shown in a searchable grid with one
 * translated column bound to "Nome". Init runs from the constructor and sets fill sizing and
 * single selection, adds the column and binds the enum list, in that order. GetSelectedItem maps
 * the first selected row's EnumItem back to a RodapeTipos value.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using QuabeLor.Strings;
using QuabeLor.Forms.Data;
using QuabeLor.Sige3.Business;

using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.SIGE3.Reports.Desenhos.UserControls
{
    public class ucRodape : MioDataGridSearch
    {

        public ucRodape():base()
        {

            Init();

        }

        protected override void OnSelectionChanged(System.EventArgs e)
        {
            base.OnSelectionChanged(e);
        }




        /// <summary>
        /// Holds a column's header, bound property and weight. The header text is translated only
        /// when the column is constructed.
        /// </summary>
        public class RPTGridColumn
        {
            private decimal _width;
            private string _colHeaderText;
            private string _colPropertyName;

            public RPTGridColumn(string colHeaderText, string colPropertyName, decimal colWidth)
            {
                _colHeaderText = Translator.Translate(colHeaderText);
                _colPropertyName = colPropertyName;
                _width = colWidth;
            }

            public decimal Width
            {
                get{return _width;}
                set{_width = value;}
            }

            public string ColHeaderText
            {
               get{return _colHeaderText;}
               set{_colHeaderText = value;}
            }

            public string ColPropertyName
            {
               get{return _colPropertyName;}
               set{_colPropertyName = value;}
            }
        }

        public class RPTGridColumnList : List<RPTGridColumn>

        {
            public RPTGridColumnList():base()
            {
                    
            }
        }

        internal void Init()
        {
           

            // grid 
            RPTGridColumn gridColTipo = new RPTGridColumn(MioResources.Tipo, "Nome", 1);

            RPTGridColumnList gridColumns = new RPTGridColumnList();
            gridColumns.Add(gridColTipo);

            // The grid settings come first, then the column, and the data source is set only once
            // the "Nome" column exists.
            InitGrid();
            InitGridColumns(gridColumns);

            InitList();

        }

        private void InitGrid()
        {
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            this.ColumnHeadersHeight = 30;


            this.Show_integrated_search = true;
            this.Size = new System.Drawing.Size(343, 620);
            // Single selection keeps SelectedRows[0] the only row GetSelectedItem needs.
            this.MultiSelect = false;
        }


        /// <summary>
        /// Inicializa as colunas
        /// </summary>
        private void InitGridColumns(RPTGridColumnList gridColumns)
        {
            foreach (RPTGridColumn gridColumn in gridColumns)
            {
                this.Columns.Add(gridColumn.ColPropertyName, gridColumn.ColHeaderText);
                this.Columns[this.Columns.Count - 1].DataPropertyName = gridColumn.ColPropertyName;        // Ligar o nome da propriedade à origem dos dados
                // The width becomes a FillWeight. A lone column of weight 1 fills the whole grid.
                this.Columns[this.Columns.Count - 1].FillWeight = (float)gridColumn.Width;
            }
        }

        private void InitList()
        {
            SetDataSource(EnumList.RodapeTipos);

        }

        /// <summary>
        /// Retorna o id do item seleccionado
        /// </summary>
        /// <returns></returns>
        public RodapeTipos GetSelectedItem()
        {
            if (this.SelectedRows.Count > 0)
            {
				// The row is bound to an EnumItem, and its boxed Value is cast to RodapeTipos.
				RodapeTipos idItem = (RodapeTipos)((EnumItem)this.SelectedRows[0].DataBoundItem).Value;
                return idItem;
            }
            // No selection yields Normal, which looks the same as a real Normal choice.
            return RodapeTipos.Normal;
        }
    }

}
