/*
 * A single-column, searchable grid for picking a page-header type, loaded from
 * EnumList.CabecalhoPaginaTipos. The constructor calls Init. Init describes the column bound to
 * "Nome", applies the grid settings, adds the columns and binds the enum list, in that order.
 * GetSelectedItem turns the first selected row back into a CabecalhoPaginaTipos value by unboxing
 * the bound EnumItem's Value.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using QuabeLor.Strings;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.BusinessLayer.Enums;

namespace QuabeLor.SIGE3.Reports.Desenhos.UserControls
{
    public class ucCabecalhoPagina : MioDataGridSearch
    {

        public ucCabecalhoPagina()
        {

            Init();

        }

        protected override void OnSelectionChanged(System.EventArgs e)
        {
            base.OnSelectionChanged(e);
        }




        /// <summary>
        /// Holds a column's header text, bound property name and relative width. The header goes
        /// through Translator.Translate only in the constructor, so text later assigned to
        /// ColHeaderText is shown as given.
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

            // The Fill mode is set before the columns are added, and the data source is bound
            // last, once the "Nome" column exists to receive it.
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
                // In Fill mode the width is a proportion among columns, not pixels. The single
                // column here has weight 1, so it takes the whole grid width.
                this.Columns[this.Columns.Count - 1].FillWeight = (float)gridColumn.Width;
            }
        }

        private void InitList()
        {
            SetDataSource(EnumList.CabecalhoPaginaTipos);

        }

        /// <summary>
        /// Retorna o id do item seleccionado
        /// </summary>
        /// <returns></returns>
        public CabecalhoPaginaTipos GetSelectedItem()
        {
            // MultiSelect is off, so index 0 is the only selected row.
            if (this.SelectedRows.Count > 0)
            {
                CabecalhoPaginaTipos idItem =  (CabecalhoPaginaTipos) ((EnumItem)this.SelectedRows[0].DataBoundItem).Value;
                return idItem;
            }
            // With nothing selected the result is Normal, which a caller cannot tell apart from an
            // explicit choice of Normal.
            return CabecalhoPaginaTipos.Normal;
        }
    }

}
