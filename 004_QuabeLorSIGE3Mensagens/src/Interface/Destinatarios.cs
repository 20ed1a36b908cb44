/*
 * Shows a list of message recipients in a grid and lets the user remove the selected ones.
 * Destinatarios pairs an object with a name and a MensagemObjectoTipos value.
 * ucEliminarDestinatarios binds a DestinatariosList to its grid, and Delete removes the selected
 * entries from that same list instance. Init loads the grid and ties command "03" to Delete and
 * DeleteTest, while InitMenu adds the matching menu button and hooks refresh. Lista must be
 * assigned before Init, because loading the grid binds lista directly.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


using QuabeLor;

using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.SIGE3;

using QuabeLor.Types;

using QuabeLor.Business;

using QuabeLor.Resources;
using QuabeLor.Strings;

using QuabeLor.Business.Mensagens2;



namespace QuabeLor.SIGE3.Mensagens.Interface
{
    /// <summary>
    /// Read-only record whose fields are set once by the constructor; the grid's "Nome" column
    /// displays these entries.
    /// </summary>
    public class Destinatarios
    {
        private object _objecto;
        private string _nome;
        private MensagemObjectoTipos _tipo;

        public Destinatarios(object obj, string nome, MensagemObjectoTipos tipos)
        {
            this._objecto = obj;
            this._nome = nome;
            this._tipo = tipos;
        }

        public object Objecto
        {
            get { return this._objecto; }
        }

        public string Nome
        {
            get { return this._nome; }
        }

        public MensagemObjectoTipos Tipo
        {
            get { return this._tipo; }
        }
    }
    public class ucEliminarDestinatarios : ListBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared with the caller through Lista: Delete removes items from this same instance, so
        /// the caller sees the removals.
        /// </summary>
        private DestinatariosList lista;

        /// <summary>
        /// FilterType has only the value none, so the filter step never narrows the list.
        /// </summary>
        private FilterType Filter = FilterType.none;

        public ucEliminarDestinatarios()
        {
            InitializeComponent();
        }

        public DestinatariosList Lista
        {
            get { return this.lista; }
            set { this.lista = value; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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

        #region Inicializar

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            // The resize handler is empty, so resizing triggers no extra work here.
            base.OnGridResize += new QuabeLor.Forms.Event(ucs_OnGridResize);

            LoadGrid();

            // The "03" key links this command and its tester to the menu button that InitMenu adds
            // under the same key.
            Form.Commands.Set("03", new QuabeLor.Forms.EventHandlerCommand(this.Delete));
            Form.Commands.AddTester("03", new QuabeLor.Forms.EventHandlerCommandTester(this.DeleteTest));
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            base.Menu_Add_Item(QuabeLor.Strings.MioResources.Eliminar, "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.Button);

            Menu.Items.Add(new ToolStripSeparator());

            // Refresh re-runs the filter step and rebinds the whole list.
            base.OnRefresh += new Event(ucs_OnRefresh);

        }

        #endregion Metodos-Inicializar

        /// <summary>
        /// Selected items are copied into a separate list before any are removed, so the grid
        /// selection is not read while lista changes. The grid is then rebound so removed rows
        /// disappear.
        /// </summary>
        protected override void Delete(object sender, object tag)
        {
            DestinatariosList lst = GetEliminarDestinatariosList();

            for(int f=0;f<lst.Count;f++)
            {
                lista.Remove(lst[f]);
            }
            
            grid.SetDataSource(lista.AsGeneric);
        }

        protected override bool DeleteTest()
        {
            // The delete command is enabled only when at least one row is selected; only the first
            // selected row is checked.
            return GetEliminarDestinatarios() != null;
        }

        #region Metodos-ControlEvents

        private void ucs_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucs_OnGridResize()
        {
        }

        private void LoadGrid()
        {
            this.SetCursorWait(true);

            ListSelect();

            GridFormat();

            this.SetCursorWait(false);
        }

        #endregion Metodos-ControlEvents

        #region Grid

        protected override void GridFormat()
        {
            DefaultColumns.Add(new DataGridColumn("Nome", 1f));

            SetGridColumns();

            GridAddRows();
        }

        /// <summary>
        /// Rebinds the full list, so any earlier row edits are replaced by the list's current
        /// contents.
        /// </summary>
        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        /// <summary>
        /// Returns the item bound to the first selected row, or null when nothing is selected. With
        /// three rows selected, only SelectedRows[0] is returned.
        /// </summary>
        public Destinatarios GetEliminarDestinatarios()
        {
            if (grid.SelectedRows.Count == 0) return null;
            return (Destinatarios)grid.SelectedRows[0].DataBoundItem;
        }


        /// <summary>
        /// Returns null for an empty selection. Otherwise it returns a new list holding every
        /// selected item in SelectedRows order, for example two items for two selected rows.
        /// </summary>
        private DestinatariosList GetEliminarDestinatariosList()
        {
            if (grid.SelectedRows.Count == 0) return null;

            DestinatariosList lst = new DestinatariosList();

            for (int f = 0; f < grid.SelectedRows.Count; f++)
            {
                lst.Add((Destinatarios)grid.SelectedRows[f].DataBoundItem);
            }

            return lst;
        }

        #endregion

        #region Metodos-Lists

        #region Filter

        public enum FilterType
        {
            none,
        }

        private void ListSelect()
        {
            this.SetCursorWait(true);
            

            // The switch is where a filter would change lista. With only none defined, it just
            // breaks.
            switch (this.Filter)
            {
                case FilterType.none:
                    break;
            }

            this.SetCursorWait(false);
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        #endregion Filter

        #region RowEvents

        /// <summary>
        /// Null values are ignored. The BelongsToActualGrid delegate is handed to the grid together
        /// with the item.
        /// </summary>
        private void InsertRow(Destinatarios val)
        {
            if (val == null) return;
            grid.AddBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), val);
        }

        /// <summary>
        /// Same as InsertRow, but updates the existing bound row for val.
        /// </summary>
        private void UpdateRow(Destinatarios val)
        {
            if (val == null) return;
            grid.UpdateBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), val);
        }

        #endregion RowEvents

        #endregion Metodos-Lists
    }
}
