/*
 * Shows the groups of one report in a searchable grid with two columns, bound to Designacao and
 * Nivel. The constructor stores the report and then runs Init, which sets up the grid, adds the
 * columns and fills it from GrupoList.SelectByRelatorioID on Sige3AppBase.Database for that
 * report's ID. GetSelectedItem returns the Grupo bound to the first selected row, or null.
 */
using System.Windows.Forms;
using System.Collections.Generic;

using QuabeLor.Strings;

using QuabeLor.Forms.Data;
using QuabeLor.Sige3.Business;

using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.SIGE3.Reports.Desenhos.UserControls
{
    public class ucGrupos : MioDataGridSearch
    {

        /// <summary>
        /// The report whose groups are listed. Only InitList reads it, so changing it after
        /// construction does not reload the grid.
        /// </summary>
        private Relatorio _r;
        
        public ucGrupos(Relatorio r):base()
        {
            // Must be assigned before Init, because InitList reads _r.ID. A null report would fail
            // there, during construction.
            _r = r;
            Init();

        }

        protected override void OnSelectionChanged(System.EventArgs e)
        {
            base.OnSelectionChanged(e);
        }




        /// <summary>
        /// Column description whose header is translated when it is created. Later header changes
        /// through the setter stay untranslated.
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
            RPTGridColumn gridColTipo = new RPTGridColumn("Designação", "Designacao", 1);
            // Both columns weigh 1, so in Fill mode each gets half of the grid width.
            RPTGridColumn gridColNivel = new RPTGridColumn("Nivel", "Nivel", 1);

            RPTGridColumnList gridColumns = new RPTGridColumnList();
            gridColumns.Add(gridColTipo);
            gridColumns.Add(gridColNivel);

            InitGrid();
            InitGridColumns(gridColumns);

            // Binding comes last, so the Designacao and Nivel columns already exist to map the
            // Grupo properties.
            InitList();

        }

        private void InitGrid()
        {
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            this.ColumnHeadersHeight = 30;


            this.Show_integrated_search = true;
            this.Size = new System.Drawing.Size(343, 620);

            // At most one row can be selected, which matches GetSelectedItem reading only index 0.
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
                this.Columns[this.Columns.Count - 1].FillWeight = (float)gridColumn.Width;
            }
        }

        private void InitList()
        {
			// AsGeneric hands the grid the group list for the report's ID, so each row's
			// DataBoundItem is a Grupo.
			SetDataSource(GrupoList.SelectByRelatorioID(Sige3AppBase.Database, _r.ID).AsGeneric);

        }

        /// <summary>
        /// Retorna o item seleccionado
        /// </summary>
        /// <returns></returns>
        public Grupo GetSelectedItem()
        {
            if (this.SelectedRows.Count > 0)
            {
                Grupo d = (Grupo)this.SelectedRows[0].DataBoundItem;
                return d;
            }
            // Null means no selection, so callers must check before using the result.
            return null;
        }
    }

}
