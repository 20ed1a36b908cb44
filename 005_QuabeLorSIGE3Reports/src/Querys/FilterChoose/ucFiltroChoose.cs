/*
 * User control that lists every report filter (Filtro) from the database in a one-column grid and
 * exposes the selected row. Init wires the base form, hooks grid resize, creates the FiltroList,
 * fills it, formats the grid and registers with the form's commands. A refresh reloads the list
 * and rebinds the grid without re-adding columns. FiltroSelected reads the grid selection through
 * GetFiltro. Init must run before refresh or selection, since lista is created there.
 */
#region USING

using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Sige3.Business;


#endregion

namespace QuabeLor.SIGE3.Reports.Querys.FilterChoose
{
    public class ucFiltroChoose : ListBase
    {
        /// <summary>
        /// Single member; ListSelect maps none to loading every filter.
        /// </summary>
        public enum FilterType
        {
            none
        }

        private Filtro _Filtro;
        private FiltroList lista;
        /// <summary>
        /// Current filter mode; FilterOff sets it back to none.
        /// </summary>
        private FilterType Filter = FilterType.none;
        private System.ComponentModel.IContainer components = null;

        #region CONSTRUCTORES
        public ucFiltroChoose()
        {
            InitializeComponent();
        }
        #endregion

        #region PROPERTYS

        /// <summary>
        /// Browsable(false) keeps this runtime-only value out of the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public QuabeLor.Business.Relatorios.Filters.Filtro FiltroSelected
        {
            get
            {
                return GetFiltro();
            }
        }

        #endregion

        #region INICIALIZADORES
        /// <summary>
        /// lista must exist before ListSelect fills it, and ListSelect must run before GridFormat
        /// binds lista to the grid.
        /// </summary>
        public override void Init(FormMioBase frm, object tag)
        {
            //Igualar obejectos com sigeform//
            base.Init(frm, tag);
            //Juntar eventos à form e ou grid//
            base.OnGridResize += new Event(ucFiltros_OnGridResize);
            //Criar as entidades / listas principais///
            lista = new FiltroList(Sige3AppBase.Database);
            //Formatar o Controlo com os dados iniciais na grid//
            ListSelect();
            GridFormat();
            //Comandos//
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            Menu.Items.Add(new ToolStripSeparator());
            base.OnRefresh += new Event(ucFiltros_OnRefresh);
        }

        #endregion

        #region LOAD

        private void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }
       
        #endregion

        #region GRID

        protected override void GridFormat()
        {
            //Definição das colunas da grid
            DefaultColumns.Add(new DataGridColumn("Titulo", 1.0f));
            //Formatar a grid
            SetGridColumns();
            //Adicionar as linhas
            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Returns null when no row is selected, otherwise the object bound to the first selected
        /// row, cast to Filtro.
        /// </summary>
        public Filtro GetFiltro()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
                return (Filtro)grid.SelectedRows[0].DataBoundItem;
        }

        #endregion                

        #region ListSelect

        private void ListSelect()
        {
            // With none as the only mode, this always loads all filters.
            switch (this.Filter)
            {
                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
        }

        public void FilterOff()
        {
            this.Filter = FilterType.none;
        }

        #endregion

        #region EVENTOS FORM

        /// <summary>
        /// Reloads and rebinds rows without calling GridFormat, so the column definitions are not
        /// added again.
        /// </summary>
        private void ucFiltros_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucFiltros_OnGridResize()
        {
            GridColumnsResize(new float[] { 0.75f, 0.25f });
        }

        #endregion

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base class
            // clean up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion

        #endregion
    }
}
