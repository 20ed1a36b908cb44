/*
 * A two-list picker in which grid1 on the left holds the chosen objects (Result) and grid2 on the
 * right holds those still available (Result2), with a centred panel of four buttons that moves
 * rows between them. InitLists gives both grids the same columns and removes items that would
 * appear on both sides. The add buttons and a double-click on grid2 move rows into grid1, and the
 * remove buttons and a double-click on grid1 move them back. After each move or selection change
 * Enable_Botoes enables each pair of buttons only while its source grid has a selected row. All
 * three children have Anchor None, so the Resize handler sets every position and size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Strings;
using QuabeLor.Forms.Containers;

namespace QuabeLor.Forms.Common {
    /// <summary>
    /// Controlo que facilita a escolha de uma lista através de outra lista
    /// Exemplo de Utilização:
    /// oControlo.InitLists(new List{object}(),new List{object}(),
    ///                    new GridColumns("Numero","Numero Modelo",50),
    ///                    new GridColumns("Nome" ,"Nome Modelo",50));
    /// </summary>
    public class CalteviaGridChooseObject : UserControl {
        /// <summary>
        /// InitializeComponent must run first because it creates the grids; the designer's fixed
        /// texts are then replaced by the same resource strings on both grids.
        /// </summary>
        public CalteviaGridChooseObject() {
            InitializeComponent();

            InitGrids();

            
            grid2.ActualRecordSTR = CalteviaResources.RegistoActual_;
            grid2.FoundRecordsSTR = CalteviaResources.RegistosEncontrados_;
            grid2.NoRecordsSTR = CalteviaResources.SemRegistos;
            grid2.SearchColumnSTR = CalteviaResources.ColunaPesquisa_;
            grid2.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            grid2.TotalRecordsSTR = CalteviaResources.TotalRegistos_;
            grid2.WaitingText = CalteviaResources.PorFavorAguarde;

            grid1.ActualRecordSTR = CalteviaResources.RegistoActual_;
            grid1.FoundRecordsSTR = CalteviaResources.RegistosEncontrados_;
            grid1.NoRecordsSTR = CalteviaResources.SemRegistos;
            grid1.SearchColumnSTR = CalteviaResources.ColunaPesquisa_;
            grid1.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            grid1.TotalRecordsSTR = CalteviaResources.TotalRegistos_;
            grid1.WaitingText = CalteviaResources.PorFavorAguarde;
        }

        /// <summary>
        /// Fill mode makes the FillWeight set in CreateColumns act as relative widths. grid2's
        /// columns are cleared so that the first InitLists finds ColumnCount 0 and builds them.
        /// </summary>
        private void InitGrids() {
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid2.Rows.Clear();
            grid2.Columns.Clear();
        }
        /// <summary>
        /// Inclui os objectos seleccionados na grelha 1
        /// </summary>
        public List<object> Result {
            get { return GetResult(); }
        }
        /// <summary>
        /// Builds a new list on each read from the bound object of every grid1 row, in current row
        /// order; adding to or removing from the returned list does not touch the grid.
        /// </summary>
        private List<object> GetResult() {
            List<object> result = new List<object>();
            for(int i = 0; i < grid1.Rows.Count; i++)
                result.Add(grid1.Rows[i].DataBoundItem);
            return result;
        }
        /// <summary>
        /// Inclui os objectos seleccionados na grelha 2
        /// </summary>
        public List<object> Result2 {
            get { return GetResult2(); }
        }
        /// <summary>
        /// Same as GetResult for grid2; InitLists passes this to RefreshGrid2 when no second list
        /// is given.
        /// </summary>
        private List<object> GetResult2() {
            List<object> result = new List<object>();
            for(int i = 0; i < grid2.Rows.Count; i++)
                result.Add(grid2.Rows[i].DataBoundItem);
            return result;
        }

        /// <summary>
        /// Protected accessors let derived controls reach the button panel and both grids.
        /// </summary>
        protected CalteviaPanel ButtonsPanel {
            get { return calteviaPanel1; }
        }
        protected CalteviaDataGridSearch Grid1 {
            get { return grid1; }
        }
        protected CalteviaDataGridSearch Grid2 {
            get { return grid2; }
        }

        private void grid2_SelectionChanged(object sender, EventArgs e) {
            Enable_Botoes();
        }
        private void grid1_SelectionChanged(object sender, EventArgs e) {
            Enable_Botoes();
        }

        /// <summary>
        /// Integer halves: with Width 539, Height 247 and a 114x210 panel, the panel goes to Left
        /// 269-57=212 and Top 123-105=18, grid1 spans 0..212, and grid2 starts at 326 with width
        /// 212.
        /// </summary>
        private void CalteviaGridChoose_Resize(object sender, EventArgs e) {
            //PLACEMENT
            //PANEL BOTOES
            calteviaPanel1.Left = this.Width / 2 - calteviaPanel1.Width / 2;
            calteviaPanel1.Top = this.Height / 2 - calteviaPanel1.Height / 2;
            //GRELHA 2
            grid2.Left = this.Width / 2 + calteviaPanel1.Width / 2;
            grid2.Top = 0;
            grid2.Width = this.Width / 2 - calteviaPanel1.Width / 2;
            grid2.Height = this.Height;
            //GRELHA 1
            grid1.Left = 0;
            grid1.Top = 0;
            grid1.Width = this.Width / 2 - calteviaPanel1.Width / 2;
            grid1.Height = this.Height;
        }

        /// <summary>
        /// Inicialização das listas e das colunas
        /// </summary>
        /// <param name="list1"></param>
        /// <param name="list2"></param>
        /// <param name="columns"></param>
        public void InitLists(List<object> list1, List<object> list2, params GridColumns[] columns) {
            // grid1 is rebuilt on every call, so its column set can change between calls.
            grid1.Rows.Clear();
            grid1.Columns.Clear();

            CreateColumns(grid1, columns);
            // grid2's columns are created only while it has none, so later calls keep the columns
            // from the first call.
            if(grid2.ColumnCount <= 0)
                CreateColumns(grid2, columns);

            grid1.SetDataSource(list1);

            // A null list2 keeps what grid2 already shows and drops from it the items now in grid1
            // by reference; a given list2 replaces grid2 and instead removes its matching items,
            // by Equals, from grid1.
            if(list2 == null) {
                RefreshGrid2(Result2);
            } else {
                RefreshList2(list2);
            }
            Enable_Botoes();
        }

        /// <summary>
        /// Create All Columns In DataGridView from Array of object
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="columns"></param>
        private void CreateColumns(CalteviaDataGridSearch grid, GridColumns[] columns) {
            // Columns.Add appends, so grid.Columns[@int] is the column just added only when the
            // grid started with no columns, which both callers arrange first. FillWeight is
            // relative: two columns of 50 each get half the width.
            for(int @int = 0; @int < columns.Length; @int++) {
                grid.Columns.Add(
                    columns[@int].DataPropertyName, 
                    columns[@int].HeaderText);
                grid.Columns[@int].DataPropertyName = columns[@int].DataPropertyName;
                grid.Columns[@int].FillWeight = columns[@int].ItemWidthPercent;
            }
        }

        /// <summary>
        /// Refresh Grid2 With list Input Is Using 
        /// </summary>
        /// <param name="list"></param>
        public void RefreshGrid2(List<object> list) {
            //Retorna ZERO a lista2
            grid2.DataSource = null;
            //CASO EXCEÇÃO LIST NULL
            if(list == null) list = new List<object>();

            //COMPARA COM LISTA 1
            for(int i = 0; i < grid1.Rows.Count; i++) {
                // Removes from the caller's own list the first element that is the same reference
                // as each grid1 row's item: with grid1 showing A and list [A, B, A], the list
                // becomes [B, A].
                int @int = IndexOf(list, grid1.Rows[i].DataBoundItem);
                if(@int > -1) //Remove Já que existe na grid1
                    list.RemoveAt(@int);
            }

            // grid2 is bound only after filtering; a null argument leaves it bound to a new empty
            // list.
            grid2.SetDataSource(list);
        }
        /// <summary>
        /// Compares with ==, so on object references; an equal but distinct object is not found.
        /// Returns -1 when absent or when the list is empty.
        /// </summary>
        private int IndexOf(List<object> list, object item) {
            int index = -1;
            for(int i = 0; i < list.Count && index == -1; i++) {
                if(list[i] == item) {
                    index = i;
                    return index;
                }
            }
            return index;
        }
        /// <summary>
        /// Refresh Grid2 With list Input Is Using 
        /// </summary>
        /// <param name="list"></param>
        public void RefreshList2(List<object> list) {
            //Retorna ZERO a lista2
            grid2.DataSource = null;
            //CASO EXCEÇÃO LIST NULL
            if(list == null) list = new List<object>();

            //COMPARA COM LISTA 1
            for(int i = grid1.Rows.Count - 1; i >= 0; i--) {
                // Walks grid1 from the last row down so deleting row i does not shift rows still
                // to be checked. Unlike RefreshGrid2, the list stays whole and the matching rows
                // leave grid1.
                int @int = IndexOfList(list, grid1.Rows[i].DataBoundItem);
                if(@int > -1) //Remove Já que existe na grid1
                    grid1.DeleteBindRow(i);
            }

            grid2.SetDataSource(list);
        }
        /// <summary>
        /// Uses list[i].Equals(item), so types overriding Equals match by value; a null element in
        /// the list throws NullReferenceException.
        /// </summary>
        private int IndexOfList(List<object> list, object item) {
            int index = -1;
            for(int i = 0; i < list.Count && index == -1; i++) {
                if(list[i].Equals(item)) {
                    index = i;
                    return index;
                }
            }
            return index;
        }

        /// <summary>
        /// add and add_all follow grid2's selection because they take rows from grid2; remove and
        /// remove_all follow grid1's. The "all" buttons also depend on a selected row, not on the
        /// row count.
        /// </summary>
        private void Enable_Botoes() {
            Enable_Add();
            Enable_Add_All();
            Enable_Remove();
            Enable_Remove_All();
        }
        private void Enable_Add_All() {
            add_all.Enabled = grid2.SelectedRows.Count > 0;
        }
        private void Enable_Add() {
            this.add.Enabled = grid2.SelectedRows.Count > 0;
        }
        private void Enable_Remove() {
            this.remove.Enabled = grid1.SelectedRows.Count > 0;
        }
        private void Enable_Remove_All() {
            this.remove_all.Enabled = grid1.SelectedRows.Count > 0;
        }

        /// <summary>
        /// remove_all moves every grid1 item into grid2; add_all moves everything the other way.
        /// </summary>
        private void remove_all_Click(object sender, EventArgs e) {
            List_Add_All(grid1, grid2);
        }

        private void add_all_Click(object sender, EventArgs e) {
            List_Add_All(grid2, grid1);
        }

        private void add_Click(object sender, EventArgs e) {
            List_Add(grid2, grid1);
        }

        private void remove_Click(object sender, EventArgs e) {
            List_Add(grid1, grid2);
        }

        private void List_Add_All(CalteviaDataGridSearch source, CalteviaDataGridSearch destination) {
            // Items are copied into an array first because the source list is cleared afterwards;
            // they are appended after the destination's existing items in source order, and both
            // grids are then rebound.
            object[] t = new object[source.DataBindList.Count];
            source.DataBindList.CopyTo(t);
            for(int i = 0; i < t.Length; i++)
                destination.DataBindList.Add(t[i]);
            source.DataBindList.Clear();
            source.SetDataSource(source.DataBindList);
            destination.SetDataSource(destination.DataBindList);
            Enable_Botoes();
        }
        private void List_Add(CalteviaDataGridSearch source, CalteviaDataGridSearch destination) {
            try {
                // The count is taken once: each pass moves SelectedRows[0] and deletes that row,
                // relying on the next selected row then becoming index 0. Three selected rows give
                // three passes.
                int number = source.SelectedRows.Count;
                int i = 0;
                while(i < number) {
                    try {
                        // A failed add or delete is written to Debug output and the loop goes on
                        // to the next pass.
                        destination.AddBindRow(source.SelectedRows[0].DataBoundItem);
                    } catch(Exception e) {
                        Debug.WriteLine(e.Message);
                    }

                    try {
                        source.DeleteBindRow(source.SelectedRows[0].Index);
                    } catch(Exception e) {
                        Debug.WriteLine(e.Message);
                    }

                    i++;
                }
                Enable_Botoes();
            } catch(Exception e) {
                Debug.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Double-clicking a row moves the selected rows of that grid to the other one.
        /// </summary>
        private void grid1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            List_Add(grid1, grid2);
        }

        private void grid2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            List_Add(grid2, grid1);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// All four buttons start disabled until Enable_Botoes runs, and both grids use full-row
        /// selection, on which SelectedRows in the move and enable code depends.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalteviaGridChooseObject));
            this.grid2 = new CalteviaDataGridSearch();
            this.grid1 = new CalteviaDataGridSearch();
            this.calteviaPanel1 = new CalteviaPanel();
            this.remove_all = new CalteviaBotao();
            this.remove = new CalteviaBotao();
            this.add = new CalteviaBotao();
            this.add_all = new CalteviaBotao();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.calteviaPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid2
            // 
            this.grid2.ActualRecordSTR = "Registo Actual:";
            this.grid2.AllowUserToAddRows = false;
            this.grid2.AllowUserToDeleteRows = false;
            this.grid2.AllowUserToResizeRows = false;
            this.grid2.Anchor = AnchorStyles.None;
            this.grid2.ColumnHeadersHeight = 30;
            this.grid2.DataBindList = null;
            this.grid2.DoNotTranslateEnums = false;
            this.grid2.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grid2.FoundRecordsSTR = "Registos encontrados:";
            this.grid2.HasMouseOverStyle = true;
            this.grid2.Location = new Point(332, 0);
            this.grid2.MouseOverColor = Color.FromArgb(60, 60, 60);
            this.grid2.Name = "grid2";
            this.grid2.NoRecordsSTR = "Sem registos";
            this.grid2.RecordsFound = 0;
            this.grid2.RowHeadersVisible = false;
            this.grid2.SearchBuffer = "";
            this.grid2.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid2.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid2.SelectedRowColor = Color.FromArgb(198, 222, 244);
            this.grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid2.Show_integrated_search = true;
            this.grid2.ShowOnlyFoundRecords = false;
            this.grid2.ShowWaitingText = false;
            this.grid2.Size = new Size(207, 247);
            this.grid2.TabIndex = 4;
            this.grid2.TotalRecordsSTR = "Total Registos:";
            this.grid2.WaitingText = "Por favor aguarde...";
            this.grid2.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.grid2_CellMouseDoubleClick);
            this.grid2.SelectionChanged += new EventHandler(this.grid2_SelectionChanged);
            // 
            // grid1
            // 
            this.grid1.ActualRecordSTR = "Registo Actual:";
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AllowUserToResizeRows = false;
            this.grid1.Anchor = AnchorStyles.None;
            this.grid1.ColumnHeadersHeight = 30;
            this.grid1.DataBindList = null;
            this.grid1.DoNotTranslateEnums = false;
            this.grid1.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grid1.FoundRecordsSTR = "Registos encontrados:";
            this.grid1.HasMouseOverStyle = true;
            this.grid1.Location = new Point(0, 0);
            this.grid1.MouseOverColor = Color.FromArgb(60, 60, 60);
            this.grid1.Name = "grid1";
            this.grid1.NoRecordsSTR = "Sem registos";
            this.grid1.RecordsFound = 0;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SearchBuffer = "";
            this.grid1.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid1.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid1.SelectedRowColor = Color.FromArgb(198, 222, 244);
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Show_integrated_search = true;
            this.grid1.ShowOnlyFoundRecords = false;
            this.grid1.ShowWaitingText = false;
            this.grid1.Size = new Size(206, 247);
            this.grid1.TabIndex = 3;
            this.grid1.TotalRecordsSTR = "Total Registos:";
            this.grid1.WaitingText = "Por favor aguarde...";
            this.grid1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.grid1_CellMouseDoubleClick);
            this.grid1.SelectionChanged += new EventHandler(this.grid1_SelectionChanged);
            // 
            // calteviaPanel1
            // 
            this.calteviaPanel1.Anchor = AnchorStyles.None;
            this.calteviaPanel1.Controls.Add(this.remove_all);
            this.calteviaPanel1.Controls.Add(this.remove);
            this.calteviaPanel1.Controls.Add(this.add);
            this.calteviaPanel1.Controls.Add(this.add_all);
            this.calteviaPanel1.Location = new Point(212, 19);
            this.calteviaPanel1.Name = "calteviaPanel1";
            this.calteviaPanel1.Size = new Size(114, 210);
            this.calteviaPanel1.TabIndex = 2;
            // 
            // remove_all
            // 
            this.remove_all.CommandKey = "";
            this.remove_all.DefaultButton = false;
            this.remove_all.Enabled = false;
            this.remove_all.Enabled2 = true;
            this.remove_all.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.remove_all.Icone = ((System.Drawing.Icon)(resources.GetObject("remove_all.Icone")));
            this.remove_all.IconKey = null;
            this.remove_all.Image = ((System.Drawing.Image)(resources.GetObject("remove_all.Image")));
            this.remove_all.ImageAlign = ContentAlignment.BottomCenter;
            this.remove_all.IsTranslated = false;
            this.remove_all.Location = new Point(3, 167);
            this.remove_all.Name = "remove_all";
            this.remove_all.ShortcutText = "";
            this.remove_all.ShowShortcut = false;
            this.remove_all.Size = new Size(109, 40);
            this.remove_all.TabIndex = 6;
            this.remove_all.TextImageRelation = TextImageRelation.ImageAboveText;
            this.remove_all.Tipo = CalteviaBotao.Tipos.none;
            this.remove_all.UseVisualStyleBackColor = true;
            this.remove_all.Click += new EventHandler(this.remove_all_Click);
            // 
            // remove
            // 
            this.remove.CommandKey = "";
            this.remove.DefaultButton = false;
            this.remove.Enabled = false;
            this.remove.Enabled2 = true;
            this.remove.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.remove.Icone = ((System.Drawing.Icon)(resources.GetObject("remove.Icone")));
            this.remove.IconKey = null;
            this.remove.Image = ((System.Drawing.Image)(resources.GetObject("remove.Image")));
            this.remove.ImageAlign = ContentAlignment.BottomCenter;
            this.remove.IsTranslated = false;
            this.remove.Location = new Point(3, 113);
            this.remove.Name = "remove";
            this.remove.ShortcutText = "";
            this.remove.ShowShortcut = false;
            this.remove.Size = new Size(109, 40);
            this.remove.TabIndex = 5;
            this.remove.TextImageRelation = TextImageRelation.ImageAboveText;
            this.remove.Tipo = CalteviaBotao.Tipos.none;
            this.remove.UseVisualStyleBackColor = true;
            this.remove.Click += new EventHandler(this.remove_Click);
            // 
            // add
            // 
            this.add.CommandKey = "";
            this.add.DefaultButton = false;
            this.add.Enabled = false;
            this.add.Enabled2 = true;
            this.add.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.add.Icone = ((System.Drawing.Icon)(resources.GetObject("add.Icone")));
            this.add.IconKey = null;
            this.add.Image = ((System.Drawing.Image)(resources.GetObject("add.Image")));
            this.add.ImageAlign = ContentAlignment.BottomCenter;
            this.add.IsTranslated = false;
            this.add.Location = new Point(3, 59);
            this.add.Name = "add";
            this.add.ShortcutText = "";
            this.add.ShowShortcut = false;
            this.add.Size = new Size(109, 40);
            this.add.TabIndex = 4;
            this.add.TextImageRelation = TextImageRelation.ImageAboveText;
            this.add.Tipo = CalteviaBotao.Tipos.none;
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new EventHandler(this.add_Click);
            // 
            // add_all
            // 
            this.add_all.CommandKey = "";
            this.add_all.DefaultButton = false;
            this.add_all.Enabled = false;
            this.add_all.Enabled2 = true;
            this.add_all.Formato = CalteviaBotao.Formatos.Quadrado_75;
            this.add_all.Icone = ((System.Drawing.Icon)(resources.GetObject("add_all.Icone")));
            this.add_all.IconKey = null;
            this.add_all.Image = ((System.Drawing.Image)(resources.GetObject("add_all.Image")));
            this.add_all.ImageAlign = ContentAlignment.BottomCenter;
            this.add_all.IsTranslated = false;
            this.add_all.Location = new Point(3, 5);
            this.add_all.Name = "add_all";
            this.add_all.ShortcutText = "";
            this.add_all.ShowShortcut = false;
            this.add_all.Size = new Size(109, 40);
            this.add_all.TabIndex = 3;
            this.add_all.TextImageRelation = TextImageRelation.ImageAboveText;
            this.add_all.Tipo = CalteviaBotao.Tipos.none;
            this.add_all.UseVisualStyleBackColor = true;
            this.add_all.Click += new EventHandler(this.add_all_Click);
            // 
            // CalteviaGridChooseObject
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.calteviaPanel1);
            this.Name = "CalteviaGridChooseObject";
            this.Size = new Size(539, 247);
            this.Resize += new EventHandler(this.CalteviaGridChoose_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.calteviaPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private CalteviaPanel calteviaPanel1;
        private CalteviaBotao remove_all;
        private CalteviaBotao remove;
        private CalteviaBotao add;
        private CalteviaBotao add_all;
        private CalteviaDataGridSearch grid1;
        private CalteviaDataGridSearch grid2;
        private System.ComponentModel.IContainer components = null;
    }
}
