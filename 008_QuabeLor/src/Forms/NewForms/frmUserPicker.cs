/*
 * Shows a modal dialog where the user picks one row from a grid listing either users (Utilizador)
 * or third parties (Terceiro). The constructor stores the picker type, wires the events and sets
 * the title. Loading waits for the Shown event: LoadGrid fills either `list` or `terceirolist` for
 * that type, then GridFormat builds the columns and binds the grid. OK or a double-click stores
 * the selected bound item in `ut` or `terc`, and the static Run and RunT read that field after
 * ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Terceiros;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Forms.NewForms {
    public class frmUserPicker : Dialog {
        UtilizadorList list;
        TerceiroList terceirolist;
        Utilizador ut;
        Terceiro terc;
        DataGridColumnList _defaultColumns;

        private MioGroupBox mioGroupBox1;
        private MioBotao botOk;
        private MioBotao botCancel;
        private DisplaySearch displaySearch1;
        private CDataGrid grid;

        private UserPickerControl.PickerTipo _tipoUser;
        private UserPickerControl.PickerTipo TipoUser {
            get {
                return this._tipoUser;
            }
            set {
                _tipoUser = value;
            }
        }

        private IContainer components = null;
        
        public frmUserPicker(UserPickerControl.PickerTipo tipo = UserPickerControl.PickerTipo.Utilizador) {
            InitializeComponent();

            this.TipoUser = tipo;

            this.Shown += new EventHandler(frmUserPicker_Shown);
            this.grid.MultiSelect = false;
            this.botOk.Click+=new EventHandler(botOk_Click);
            this.botCancel.Click += new EventHandler(botCancel_Click);
            this.grid.DoubleClick+=new EventHandler(grid_DoubleClick);

            this.botOk.Text = MioResources.Ok;
            this.botCancel.Text = MioResources.Cancel;

            // Terceiro shares the user-picking title and TerceiroFornecedor gets the supplier
            // title. Any other value keeps the designer title set in InitializeComponent.
            switch (tipo) {
                case UserPickerControl.PickerTipo.Utilizador:
                case UserPickerControl.PickerTipo.UtilizadorOperador:
                case UserPickerControl.PickerTipo.Terceiro:
            this.Text = MioResources.EscolherUtilizador;
            break;
                case UserPickerControl.PickerTipo.TerceiroFornecedor:
            this.Text = MioResources.EscolherFornecedor;
            break;
            }
        }

        private void grid_DoubleClick(object sender, EventArgs e) {
            // The arguments are null because botOk_Click never reads them, so a double-click
            // behaves exactly like pressing OK.
            botOk_Click(null,null);
        }

        void botCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        void botOk_Click(object sender, EventArgs e) {
            // With MultiSelect off, the count is zero or one, so a click with no selected row does
            // nothing and the dialog stays open.
            if (grid.SelectedRows.Count != 1) return;

            // `list` is only assigned for the two Utilizador types, so a non-null `list` means the
            // grid is bound to users and the row is cast to Utilizador. Otherwise it is cast to
            // Terceiro.
            if (list != null)
                ut = (Utilizador)grid.SelectedRows[0].DataBoundItem;
            else
                terc = (Terceiro)grid.SelectedRows[0].DataBoundItem;

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Loading waits until the form is visible, so the wait cursor shows on screen while the
        /// lists are queried.
        /// </summary>
        void frmUserPicker_Shown(object sender, EventArgs e) {
            LoadGrid();
        }
        private void LoadGrid() {
            SetCursorWait(true);

            // Only one of the two lists is assigned. If the type matches no case, both stay null
            // and GridFormat leaves the grid unbound.
            switch (TipoUser) {
                case UserPickerControl.PickerTipo.UtilizadorOperador:
                    list = new UtilizadorList(Sige3AppBase.Database);
                    list.SelectRowAllToNewOperador();
                    break;
                case UserPickerControl.PickerTipo.Utilizador:
                    list = UtilizadorList.SelectByNotEstado(Sige3AppBase.Database, UtilizadorEstados.Pendente);
                    break;
                case UserPickerControl.PickerTipo.Terceiro:
                    terceirolist = TerceiroList.GetAll();
                    
                    break;
                case UserPickerControl.PickerTipo.TerceiroFornecedor:
                    terceirolist = new TerceiroList(Sige3AppBase.Database);
                    terceirolist.SelectByTipo(Types.Enums2.TerceiroTipos.Fornecedor);
                    break;
            }
            GridFormat();

            SetCursorWait(false);
        }
        private void GridFormat() {
            grid.ClearSelection();

            // The first column binds to "Codigo" for third parties and to "Processo" for users.
            // The three weights 0.2, 0.6 and 0.2 split the width one fifth, three fifths and one
            // fifth.
            DefaultColumns.Add(new DataGridColumn(terceirolist!=null? "Codigo": "Processo", terceirolist != null ? MioResources.Codigo : MioResources.Processo, 0.2f));
            DefaultColumns.Add(new DataGridColumn("Nome", MioResources.Nome, 0.6f));
            DefaultColumns.Add(new DataGridColumn("GrupoNome", MioResources.Tipo, 0.2f));

            SetGridColumns();

            // The data source is set after SetGridColumns has replaced the columns, so the grid
            // binds to the explicit column list.
            if (list != null || terceirolist != null) grid.DataSource = list != null ? list.AsGeneric : terceirolist.AsGeneric;
        }
        public void SetCursorWait(bool wait) {
            Cursor = wait ? Cursors.WaitCursor : Cursors.Default;
        }
        public DataGridColumnList DefaultColumns {
            get {
                return GetDefaultColumns();
            }
            set {
                _defaultColumns = value;
            }
        }
        /// <summary>
        /// Creates the list on first access. Reading DefaultColumns never returns null, but each
        /// Add through it appends to the same shared list.
        /// </summary>
        private DataGridColumnList GetDefaultColumns() {
            if (_defaultColumns == null)
                _defaultColumns = new DataGridColumnList();
            return _defaultColumns;
        }

        protected void SetGridColumns() {
            // Reads the backing field directly. If DefaultColumns was never touched it is null,
            // and the grid ends up cleared with no columns.
            DataGridColumnList list = _defaultColumns;
            this.grid.Columns.Clear();
            if (list != null) {
                List<DataGridViewColumn> l = new List<DataGridViewColumn>();

                DataGridViewColumn dc = null;
                foreach (DataGridColumn col in list) {
                    // For BD_Image columns, true is passed to the DataGridViewImageColumn
                    // constructor as its valuesAreIcons flag. Plain Image columns get false.
                    if (col.ColumnType == DataGridColumn.ColumnTypes.BD_Image || col.ColumnType == DataGridColumn.ColumnTypes.Image) dc = new DataGridViewImageColumn(col.ColumnType == DataGridColumn.ColumnTypes.BD_Image);
                    else if (col.ColumnType == DataGridColumn.ColumnTypes.Flag) dc = new DataGridViewCheckBoxColumn();
                    else dc = new DataGridViewTextBoxColumn();

                    dc.DataPropertyName = col.PropertyName;
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    // Multiplying by the grid width keeps the weights' ratio. For example, at a
                    // width of 602, the weights 0.2 and 0.6 become 120.4 and 361.2, still one to
                    // three.
                    dc.FillWeight = col.ColFillWeight * grid.Width;
                    dc.HeaderText = col.Name;
                    l.Add(dc);
                }
                
                grid.Columns.AddRange(l.ToArray());
            }
        }

        /// <summary>
        /// Returns the chosen user only when the dialog closes with OK. On Cancel or a closed
        /// window it returns null.
        /// </summary>
        internal static Utilizador Run(UserPickerControl.PickerTipo tipo = UserPickerControl.PickerTipo.Utilizador) {
            var form = new frmUserPicker(tipo);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return form.ut;

            return null;
        }
        /// <summary>
        /// Works like Run but returns the chosen third party, defaulting to the Terceiro type.
        /// </summary>
        internal static Terceiro RunT(UserPickerControl.PickerTipo tipo = UserPickerControl.PickerTipo.Terceiro) {
            var form = new frmUserPicker(tipo);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return form.terc;

            return null;
        }

        private void displaySearch1_Load(object sender, EventArgs e) {

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the grid to fill the form, with the search display and the button group docked
        /// below it. grid.SearchDisplay connects the grid to that search display.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mioGroupBox1 = new MioGroupBox();
            this.botOk = new MioBotao();
            this.botCancel = new MioBotao();
            this.displaySearch1 = new DisplaySearch();
            this.grid = new CDataGrid(this.components);
            this.mioGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.Dock = DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new Point(0, 401);
            this.mioGroupBox1.Margin = new Padding(4);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Padding = new Padding(4);
            this.mioGroupBox1.Size = new Size(602, 53);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            // 
            // botOk
            // 
            this.botOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.botOk.CheckPermission = false;
            this.botOk.CommandID = ((long)(0));
            this.botOk.CommandKey = "1";
            this.botOk.DefaultButton = false;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = MioBotao.Formatos.Normal;
            this.botOk.Hash = "Ok";
            this.botOk.Icone = null;
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new Point(372, 13);
            this.botOk.Margin = new Padding(4);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new Size(108, 26);
            this.botOk.TabIndex = 1;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "2";
            this.botCancel.DefaultButton = false;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = MioBotao.Formatos.Normal;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = null;
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new Point(488, 13);
            this.botCancel.Margin = new Padding(4);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new Size(100, 26);
            this.botCancel.TabIndex = 0;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // displaySearch1
            // 
            this.displaySearch1.BackColor = Color.White;
            this.displaySearch1.Dock = DockStyle.Bottom;
            this.displaySearch1.Location = new Point(0, 333);
            this.displaySearch1.Margin = new Padding(4);
            this.displaySearch1.Name = "displaySearch1";
            this.displaySearch1.ShearchString = "";
            this.displaySearch1.Size = new Size(602, 68);
            this.displaySearch1.TabIndex = 3;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.BackgroundColor = Color.White;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Dock = DockStyle.Fill;
            this.grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grid.List = null;
            this.grid.Location = new Point(0, 0);
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.Height = 24;
            this.grid.SearchDisplay = this.displaySearch1;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new Size(602, 333);
            this.grid.TabIndex = 4;
            // 
            // frmUserPicker
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(602, 454);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.displaySearch1);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "frmUserPicker";
            this.Text = "Escolher Utilizador";
            this.mioGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
