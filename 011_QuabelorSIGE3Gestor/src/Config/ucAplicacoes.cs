using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Data;
using System.ComponentModel;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Sige3.Business;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.Resources;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Config
{
    /// <summary>
    /// Class  User Control List of Aplicacoes
    /// </summary>
    public class ucAplicacoes : ListBase
    {
        #region Privates
        /// <summary>
        /// Posto
        /// </summary>
        private Posto _posto;
        /// <summary>
        /// Lista de Aplicacao
        /// </summary>
        private AplicacaoList lista;
        /// <summary>
        /// Filter Type
        /// </summary>
        public enum FilterType
        {
            /// <summary>
            /// None
            /// </summary>
            none,
            /// <summary>
            /// Postos
            /// </summary>
            Postos,
            /// <summary>
            /// Operador
            /// </summary>
            Operador
        }
        /// <summary>
        /// Current Filter
        /// </summary>
        private FilterType Filter = FilterType.none;
        /// <summary>
        /// Filtro Posto
        /// </summary>
        private Posto FilterPostos;
        /// <summary>
        /// Filter Operador
        /// </summary>
        private Operador FilterOperador;
        /// <summary>
        /// Components
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ucAplicacoes()
        {
            InitializeComponent();
        }
        #region Properties
        /// <summary>
        /// Posto
        /// </summary>
        public Posto Posto
        {
            get { return _posto; }
            set { _posto = value; }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Override before Init
        /// </summary>
        /// <param name="frm">Form This</param>
        /// <param name="tag">Tag</param>
        public override void Init(FormCalteviaBase frm, object tag)
        {
            // The base Init runs first because the lines below use Form and the grid.
            base.Init(frm, tag);
            OnGridResize += new Event(ucAplicacoes_OnGridResize);
            // The list must exist before ListSelect fills it and before GridFormat copies it into
            // rows.
            lista = new AplicacaoList(Sige3AppBase.Database);
            ListSelect();
            // GridFormat adds the columns, so it runs once here. Refresh only reloads the rows.
            GridFormat();

            // Key "02" must match the toolbar item added in InitMenu. The tester decides when that
            // command is available.
            Form.Commands.Set("02", Postos);
            this.Form.Commands.AddTester("02", PostosTest);

            Form.Commands.NewControl(this);
            // Runs after the tester is registered, so it is included in this first evaluation.
            Form.Commands.RunTester();
        }

        /// <summary>
        /// Cria o Menu
        /// </summary>
        public override void InitMenu()
        {
            // "02" ties this button to the Postos command and its tester set up in Init.
            ToolBar_Add_Item(CalteviaResources.Posto, "02", Resources.Resources.GetIcon("hardware"), new AplicacaoTipos[0]);
            this.Menu.Items.Add(new ToolStripSeparator());

            // Refresh re-runs the current filter, so filter changes made since the last load
            // appear only here.
            this.OnRefresh += new Event(ucAplicacoes_OnRefresh);

        }

        /// <summary>
        /// Formata do Grid
        /// </summary>
        protected override void GridFormat()
        {
            // Hidden column 0 holds the Aplicacao object itself. Every getter below casts
            // Cells[0].Value back to Aplicacao.
            grid.Columns.Add("Obj", "");
            grid.Columns[0].Visible = false;

            grid.Columns.Add("1", CalteviaResources.Aplicacao);
            SetColumnAlign(grid.Columns[1], DataGridViewContentAlignment.MiddleLeft);

            GridAddRows();
        }

        /// <summary>
        /// Obtém a Aplicacao
        /// </summary>
        /// <returns></returns>
        public Aplicacao GetAplicacao()
        {
            // When several rows are selected, only SelectedRows[0] is returned. With no selection
            // the result is null.
            if (grid.SelectedRows.Count == 0)
                return null;
            else
                return (Aplicacao)grid.SelectedRows[0].Cells[0].Value;
        }
        /// <summary>
        /// Obtém a Aplicacao No Index Informado
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        public Aplicacao GetAplicacao(int rowIndex)
        {
            // An index equal to or past RowCount returns null instead of throwing.
            if (!(grid.RowCount > rowIndex))
                return null;
            else
                return (Aplicacao)grid.Rows[rowIndex].Cells[0].Value;
        }
        /// <summary>
        /// Obtém a Lista de Aplicacao
        /// </summary>
        /// <returns></returns>
        public AplicacaoList GetAplicacaoList()
        {
            AplicacaoList l = new AplicacaoList(Sige3AppBase.Database);
            // Items are added in SelectedRows order, which need not match the order shown on
            // screen.
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                l.Add((Aplicacao)grid.SelectedRows[i].Cells[0].Value);
            }
            return l;
        }
        /// <summary>
        /// Obtem Todos
        /// </summary>
        /// <returns></returns>
        public AplicacaoList GetAplicacaoListAll()
        {
            AplicacaoList l = new AplicacaoList(Sige3AppBase.Database);
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                l.Add((Aplicacao)grid.Rows[i].Cells[0].Value);
            }
            return l;
        }
        /// <summary>
        /// Adiciona Linhas no GridView
        /// </summary>
        private void GridAddRows()
        {
            // The grid is cleared first so that a refresh replaces the rows instead of appending
            // to them.
            grid.Rows.Clear();
            for (int i = 0; i < lista.Count; i++)
            {
                // The values follow the column order: the hidden object first, then the displayed
                // Nome.
                grid.Rows.Add(new object[] { lista[i], lista[i].Nome });
            }
        }

        /// <summary>
        /// Executa a busca
        /// </summary>
        private void ListSelect()
        {
            this.SetCursorWait(true);
            // Filter only sets which query runs here. A posto filter reloads just that station's
            // applications.
            switch (this.Filter)
            {
                case FilterType.Postos:
                    lista.SelectByPosto(FilterPostos);
                break;
                 case FilterType.none:
                default:
                 lista.SelectAll();
                 break;
            }
            this.SetCursorWait(false);

        }

        /// <summary>
        /// Desliga o Filtro
        /// </summary>
        public void FilterOff()
        {
            // Setting a filter does not reload the grid. It takes effect on the next ListSelect,
            // for example a refresh.
            Filter = FilterType.none;
        }
        /// <summary>
        /// Aplica o Filtro por Posto
        /// </summary>
        /// <param name="posto"></param>
        public void FilterByPostos(Posto posto)
        {
            Filter = FilterType.Postos;
            FilterPostos = posto;
        }
        /// <summary>
        /// Aplica o Filtro por Operador
        /// </summary>
        /// <param name="operador"></param>
        public void FilterByOperador(Operador operador)
        {
            Filter = FilterType.Operador;
            FilterOperador = operador;
        }


        /// <summary>
        /// Mostrar a Tela de Postos
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="tag">Tag</param>
        private void Postos(object sender, object tag)
        {
            Gestor.Postos.lvPostos.ShowAll();
        }


        /// <summary>
        /// Have Sele
        /// </summary>
        /// <returns></returns>
        private bool PostosTest()
        {
            // Enabled only when exactly one row is selected and it holds an application.
            return (GetAplicacao() != null && grid.SelectedRows.Count == 1);
        }

        /// <summary>
        /// Atualizar
        /// </summary>
        private void ucAplicacoes_OnRefresh()
        {
            // The query runs before the rows are rebuilt, so the grid shows fresh data.
            ListSelect();
            GridAddRows();
        }


        /// <summary>
        /// Dimensiona a Grid
        /// </summary>
        private void ucAplicacoes_OnGridResize()
        {
            GridColumnsResize(1.00f);
        }
        #endregion
        /// <summary>
        /// Clean Up any Resource
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize Component
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

        }
    }
}
