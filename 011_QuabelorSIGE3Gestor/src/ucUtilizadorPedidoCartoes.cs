/*
 * A user control built on ListBase that shows users in the inherited grid, with name, group and a
 * has-photo checkbox, and adds the selected users to or removes them from the current card order.
 * The caller supplies the list through Lista, and Init then loads the grid and registers the
 * control with the form's commands. LoadGrid and the refresh handler both pass through ListSelect,
 * which swaps the caller's list in as the bound list, and then GridAddRows. AddToCart collects the
 * selected rows, picks insert or remove from the first selected user's card-request state, updates
 * the card requests and raises a refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.SIGE3.Gestor.Cartoes;
using QuabeLor.Business.Cartoes;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Wizard;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Cartoes.Pedidos;
using System.Windows.Forms.VisualStyles;
using QuabeLor.Resources;

namespace QuabeLor.SIGE3.Gestor
{
    using PedidoCartoes = QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes;
    public class ucUtilizadorPedidoCartoes : ListBase
    {
        public enum FilterType
        {
            none,
            NoCard
        }
        private FilterType Filter = FilterType.none;
        /// <summary>
        /// The caller-supplied list. ListSelect makes it the bound list on each load and refresh.
        /// </summary>
        private UtilizadorList _ul;
        private QuabeLor.Forms.Wizard.MioWizard _Wizard;
        /// <summary>
        /// The list actually bound to the grid. GridAddRows replaces it with an empty list when it
        /// is null.
        /// </summary>
        private QuabeLor.Business.Utilizadores.UtilizadorList lista;
        private ToolStripMenuItem menu_item_add_remove;
        private ToolStripItem toolbar_item_add_remove;
        private System.ComponentModel.IContainer components = null;
        // Methods
        public ucUtilizadorPedidoCartoes()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so that none of the inherited ListBase buttons are
            // shown.
            base.HideAllButtons();
        }

        // Properties
        public UtilizadorList Lista
        {
            get { return _ul; }
            set{ _ul = value; }
        }
        public MioWizard MioWizard
        {
            get { return _Wizard; }
            set { _Wizard = value ;}
        }
        // Methods
        public override void Init(FormMioBase frm, object tag)
        {
            // base.Init runs first because Form and the grid events used below depend on it. The
            // list created here is only temporary, since LoadGrid's ListSelect clears it and
            // replaces it with _ul.
            base.Init(frm, tag);
            base.OnGridResize += new Event(this.ucCartoes_OnGridResize);
            this.lista = new UtilizadorList(Sige3AppBase.Database);
            this.LoadGrid();
            base.Form.Commands.NewControl(this);
            base.Form.Commands.RunTester();           
        }

        public override void InitMenu()
        {
            this.Menu.Items.Add(new ToolStripSeparator());
            base.OnRefresh += new Event(this.ucCartoes_OnRefresh);
        }
        private void UpdateAddRemoveFromBasketItems(GridMenuItems gridMenuItems)
        {
            if (gridMenuItems.ContextmenuItem != null)
            {
                menu_item_add_remove = gridMenuItems.ContextmenuItem;
                menu_item_add_remove.Checked = false;
                menu_item_add_remove.CheckOnClick = true;
            }
            if (gridMenuItems.ToolBarItem != null)
            {
                toolbar_item_add_remove = gridMenuItems.ToolBarItem;
            }
        }
        /// <summary>
        /// Keeps this order: ListSelect picks the list, then GridFormat rebuilds the columns and
        /// binds the rows. The first row is then selected so that GetUtilizador has a result for
        /// the command tester.
        /// </summary>
        private void LoadGrid()
        {
            base.SetCursorWait(true);
            this.ListSelect();
            this.GridFormat();
            if (base.grid.Rows.Count > 0)
            {
                base.grid.Rows[0].Selected = true;
                base.Form.Commands.RunTester();
            }
            base.SetCursorWait(false);
        }

        /// <summary>
        /// Rebuilds all three columns on every call. DataPropertyName binds them to the Nome,
        /// GrupoNome and HasFoto properties, and the checkbox column shows HasFoto as a tick.
        /// </summary>
        protected override void GridFormat()
        {
            base.grid.ClearSelection();
            base.grid.Columns.Clear();
            base.grid.Columns.Add("1", QuabeLor.Strings.MioResources.Nome);
            base.grid.Columns.Add("2", QuabeLor.Strings.MioResources.Grupo);
            DataGridViewCheckBoxColumn imgColumn = new DataGridViewCheckBoxColumn();
            imgColumn.HeaderText = QuabeLor.Strings.MioResources.Foto;
            imgColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            base.grid.Columns.Add(imgColumn);

            base.SetColumnAlign(base.grid.Columns[0], DataGridViewContentAlignment.MiddleLeft);
            base.SetColumnAlign(base.grid.Columns[1], DataGridViewContentAlignment.MiddleCenter);
            base.SetColumnAlign(base.grid.Columns[2], DataGridViewContentAlignment.MiddleCenter);

            base.grid.Columns[0].DataPropertyName = "Nome";
            base.grid.Columns[1].DataPropertyName = "GrupoNome";
            base.grid.Columns[2].DataPropertyName = "HasFoto";
            this.GridAddRows();
        }

        private void ListSelect()
        {
            // The old list is cleared only when it is a different object from _ul. If _ul is null,
            // lista becomes null and GridAddRows later binds a new empty list.
            if (this.lista != _ul)
                this.lista.Clear();
            lista = _ul;
            base.grid.Refresh();
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        public void FilterByNoCarded()
        {
            Filter = FilterType.NoCard;
        }

        /// <summary>
        /// Returns the first entry of SelectedRows, or null when nothing is selected.
        /// </summary>
        public Utilizador GetUtilizador()
        {
            if (base.grid.SelectedRows.Count == 0)
                return null;
            return (Utilizador)base.grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Copies the bound users of all selected rows into a new list. It returns null rather than
        /// an empty list when nothing is selected.
        /// </summary>
        private UtilizadorList GetUtilizadorList()
        {
            if (base.grid.SelectedRows.Count == 0)
                return null;
            UtilizadorList uL = new UtilizadorList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                uL.Add((Utilizador)grid.SelectedRows[i].DataBoundItem);
            }
            return uL;
        }

        /// <summary>
        /// A null user is ignored. Otherwise the inherited grid updates the bound row, using
        /// BelongsToActualGrid to decide membership.
        /// </summary>
        private void UpdateRow(QuabeLor.Business.Utilizadores.Utilizador utilizador)
        {
            if (utilizador == null)
                return;
            base.Grid.UpdateBindRow(new MioDataGridSearch.DItemBelongsToGrid(this.BelongsToActualGrid), utilizador);
        }

        private void GridAddRows()
        {
            if (lista == null)
                lista = new UtilizadorList(Sige3AppBase.Database);
            grid.SetDataSource(lista.AsGeneric);
        }

        private void Select(object sender, object tag)
        {
            // Has an effect only when the control is hosted in a form, which then closes with OK.
            if (this.ParentForm != null)
                ParentForm.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// True only when exactly one row is selected.
        /// </summary>
        private bool SelectTest()
        {
            return (GetUtilizador() != null && grid.SelectedRows.Count == 1);
        }

        private void UpdateCartaoPedido(UtilizadorList utilizadorList, bool insert)
        {
            List<Int32> l;

            // Inserting adds one request line per user without a request to the current order.
            // Removing deletes the own CartaoPedido of each user that has one.
            if (insert)
            {
                // Read once before the loop, so every added line goes to the order that
                // lvPedidoCartoes holds at this moment.
                CartaoPedido cpedido = PedidoCartoes.lvPedidoCartoes.Pedido;


                foreach (Utilizador u in utilizadorList)
                    if (!u.HasCardRequest)
                        PedidoCartoes.lvPedidoCartoes.AddCartaoPedidoLinha(u, cpedido);
            }
            else
            {
                foreach (Utilizador u in utilizadorList)
                    if (u.HasCardRequest)
                        u.CartaoPedido.Delete();
            }

            l = new List<Int32>();

            foreach (DataGridViewRow row in this.Grid.SelectedRows)
                l.Add(row.Index);
            l.Sort();
            RaiseRefresh();
            
        }

        public void AddToCart()
        {
            UtilizadorList u = GetUtilizadorList();
            // No selection gives null, and an empty list is rejected separately below.
            if (u == null)
                return;

            if (u.Count == 0)
                return;

            // The whole selection follows the row GetUtilizador returns. If that user has no card
            // request, every selected user without one is added; otherwise every selected user
            // with one is removed.
            UpdateCartaoPedido(u, !GetUtilizador().HasCardRequest);
        }

        /// <summary>
        /// True when all selected users share the same HasCardRequest value. For example, states
        /// true, true, false fail at the third user. A single selected user gives true and no
        /// selection gives false.
        /// </summary>
        private bool CheckUsersSameState()
        {
            UtilizadorList u = GetUtilizadorList();
            Boolean hasCard = false;

            if (u == null)
                return false;

            for (Int32 n = 0; n < u.Count; n++)
            {
                if ((n != 0) && (u[n].HasCardRequest!=hasCard))
                    return false;
                hasCard = u[n].HasCardRequest;
            }

            return true;
        }

        public void RefreshGrid()
        {
            this.LoadGrid();
        }

        /// <summary>
        /// Rebinds the rows without rebuilding the columns or reselecting the first row, unlike
        /// LoadGrid.
        /// </summary>
        private void ucCartoes_OnRefresh()
        {
            this.ListSelect();
            this.GridAddRows();
        }

        private void ucCartoes_OnGridResize()
        {
            // Column widths as fractions of the grid width: 4/7 for name, 2/7 for group and 1/7
            // for photo, which add up to 1.
            base.GridColumnsResize(new float[] { 0.5714286f, 0.2857143f, 0.14285715f });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucUtilizadorPedidoCartoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucUtilizadorPedidoCartoes";
            this.Size = new System.Drawing.Size(510, 374);
            this.ResumeLayout(false);
        }
    }
}
