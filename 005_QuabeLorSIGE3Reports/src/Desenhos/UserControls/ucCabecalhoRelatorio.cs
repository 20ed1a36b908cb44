/*
 * Offers the report-header types from EnumList.CabecalhoReportTipos in a one-column searchable
 * grid. Construction runs Init, which prepares the "Nome" column, sets fill sizing and single
 * selection, adds the column and then binds the list. GetSelectedItem reads the EnumItem behind
 * the first selected row and casts its Value to CabecalhoReportTipos.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using QuabeLor.Strings;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.BusinessLayer.Enums;

namespace QuabeLor.SIGE3.Reports.Desenhos.UserControls
{
    public class ucCabecalhoRelatorio : MioDataGridSearch
    {

        public ucCabecalhoRelatorio()
        {

            Init();

        }

        protected override void OnSelectionChanged(System.EventArgs e)
        {
            base.OnSelectionChanged(e);
        }




        /// <summary>
        /// Column description used only while building the grid. The header is translated once, in
        /// the constructor; the setters store values untranslated.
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

            // The column list is built first and applied after the grid settings. The enum list is
            // bound only after the column with DataPropertyName "Nome" is in place.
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

            // Single selection guarantees that GetSelectedItem's SelectedRows[0] is the only
            // choice.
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
                // FillWeight is relative. With one column of weight 1, that column fills the
                // available width.
                this.Columns[this.Columns.Count - 1].FillWeight = (float)gridColumn.Width;
            }
        }

        private void InitList()
        {
            SetDataSource(EnumList.CabecalhoReportTipos);

        }

        /// <summary>
        /// Retorna o id do item seleccionado
        /// </summary>
        /// <returns></returns>
        public CabecalhoReportTipos GetSelectedItem()
        {
            if (this.SelectedRows.Count > 0)
            {
                // The bound item is an EnumItem whose Value holds the enum, so it is unboxed to
                // CabecalhoReportTipos.
                CabecalhoReportTipos idItem =  (CabecalhoReportTipos)((EnumItem)this.SelectedRows[0].DataBoundItem).Value;
                return idItem;
            }
            // An empty selection falls back to Normal, the same result as choosing Normal.
            return CabecalhoReportTipos.Normal;
        }
    }

}
