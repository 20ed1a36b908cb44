using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Resources;
using QuabeLor.Business.Utilizadores.Grupos;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    public class ucUtilizadorGrupos : ListBase
    {
        #region Variables

        QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupoList lista;
        private FilterType Filter = FilterType.none;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construtor

        public enum FilterType { none };

        public ucUtilizadorGrupos()
            : base()
        {
            InitializeComponent();
        }

        #endregion Construtor

        #region Métodos públicos

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            OnGridResize += new Event(this.ucUtilizadorGrupos_OnGridResize);

            this.lista = new UtilizadorGrupoList(Sige3AppBase.Database);

            this.ListSelect();

            this.GridFormat();
            this.Form.Commands.NewControl(this);
            this.Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            Menu.Items.Add(new ToolStripSeparator());
            OnRefresh += ucUtilizadorGrupos_OnRefresh;
        }

        #endregion Métodos públicos

        #region Internals

        protected override void GridFormat()
        {

            grid.Columns.Add("1", MioResources.Designacao);
            grid.Columns[0].DataPropertyName = "Nome"; 

            this.SetColumnAlign(grid.Columns[0], DataGridViewContentAlignment.MiddleLeft);

            GridAddRows();
        }

        public UtilizadorGrupo GetUtilizadorGrupo()
        {
            if (grid.SelectedRows.Count == 0) return null;
            else return (UtilizadorGrupo)grid.SelectedRows[0].DataBoundItem;
        }

        public UtilizadorGrupoList GetUtilizadorGrupoList()
        {
            if (grid.SelectedRows.Count == 0) return null;
            else
            {
                UtilizadorGrupoList l = new UtilizadorGrupoList(Sige3AppBase.Database);
                for (int i = 0; i < grid.SelectedRows.Count; i++)
                {
                    l.Add((UtilizadorGrupo)grid.SelectedRows[i].DataBoundItem);
                }
                return l;
            }
        }

        private void ListSelect()
        {
            this.SetCursorWait(true);

            switch (Filter)
            {
                case FilterType.none:
                default:
                    break;
            }

            this.lista.SelectAll();

            this.SetCursorWait(false);
        }

        public void FilterOff()
        {
            this.Filter = FilterType.none;
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        #endregion Internals

        #region Events

        private void ucUtilizadorGrupos_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucUtilizadorGrupos_OnGridResize()
        {
            GridColumnsResize(new float[] { 1 });
        }

        #endregion Events

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion Designer
    }

    #endregion Dispose
}
