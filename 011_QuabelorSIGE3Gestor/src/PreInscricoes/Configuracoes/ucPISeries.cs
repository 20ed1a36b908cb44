using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.Data;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Types;
using QuabeLor.Business;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
    public partial class ucPISeries : ListBase
    {
        /// <summary>
        /// Records loaded by ListSelect. The grid binds straight to this list in GridAddRows, so it
        /// must exist before LoadGrid runs.
        /// </summary>
        private PISerieList lista;
        private FilterType Filter = FilterType.none;
        
        #region Init
        public ucPISeries()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            OnGridResize += new QuabeLor.Forms.Event(ucs_OnGridResize);

            // Created before LoadGrid because ListSelect and GridAddRows both read lista.
            lista = new PISerieList(Sige3AppBase.Database);
            LoadGrid();

            // New Tools
            this.Form.Commands.Set("01", this.Insert);
            this.Form.Commands.AddTester("01", this.InsertTest);
            this.Form.Commands.Set("02", this.Edit);
            this.Form.Commands.AddTester("02", this.EditTest);
            this.Form.Commands.Set("03", this.Delete);
            this.Form.Commands.AddTester("03", this.DeleteTest);

            // Registered after every Set and AddTester call, so RunTester sees all three commands.
            this.Form.Commands.NewControl(this);
            this.Form.Commands.RunTester();
        }


        public override void InitMenu()
        {
            // The keys "01", "02" and "03" must match the ones bound to Insert, Edit and Delete in
            // Init.
            Menu_Add_Item(MioResources.Novo, "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.insert);
            Menu_Add_Item(MioResources.Alterar, "02", QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.edit);
            Menu_Add_Item(MioResources.Eliminar, "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.delete);
            Menu.Items.Add(new ToolStripSeparator());

            OnRefresh += new Event(ucs_OnRefresh);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Carregar o Grid com os Registos
        /// </summary>
        private void LoadGrid()
        {
            this.SetCursorWait(true);
            // ListSelect fills lista first, because GridFormat ends with GridAddRows, which binds
            // lista to the grid.
            ListSelect();
            GridFormat();
            this.SetCursorWait(false);
        }


        /// <summary>
        /// Formatar Cabeçalho do Grid
        /// </summary>
        protected override void GridFormat()
        {
            // Each column takes about a third of the width, and 3 × 0.333333343 ≈ 1.0. The third
            // column reads property "Num" and shows the header "Numero".
            DefaultColumns.Add(new DataGridColumn("Nome", (float)0.333333343));
            DefaultColumns.Add(new DataGridColumn("Sigla", (float)0.333333343));
            DefaultColumns.Add(new DataGridColumn("Num", "Numero", (float)0.333333343));
            SetGridColumns();
            GridAddRows();
        }


        /// <summary>
        /// Ler o Registo Corrente do Grid
        /// </summary>
        /// <returns>PISerie</returns>
        public PISerie GetPISerie()
        {
            // Null when nothing is selected. With several rows selected, only the first is
            // returned.
            if (grid.SelectedRows.Count == 0)
                return null;
            else
                return (PISerie)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Ler os Registos seleccionados do Grid
        /// </summary>
        /// <returns>PISerieList</returns>
        private PISerieList GetPISerieList()
        {
            // Null rather than an empty list when nothing is selected. Delete depends on
            // DeleteTest requiring a selection.
            if (grid.SelectedRows.Count == 0)
                return null;
            else
            {
                // The list holds the rows' own bound objects, not copies made here.
                PISerieList list = new PISerieList(Sige3AppBase.Database);
                for (int iRow = 0; iRow < grid.SelectedRows.Count; iRow++)
                    list.Add((PISerie)grid.SelectedRows[iRow].DataBoundItem);
                return list;
            }
        }

        #region List
        /// <summary>
        /// Consultar os Registos
        /// </summary>
        private void ListSelect()
        {
            if (!CanView())
                return;

            this.SetCursorWait(true);
            // FilterType has only none, so every call reaches default and loads all records.
            switch (Filter)
            {
                default:
                    lista.SelectAll();
                    break;
            }
            this.SetCursorWait(false);
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }
        #endregion

        #region Grid
        /// <summary>
        /// Inserir uma linha no Grid
        /// </summary>
        /// <param name="val">PISerie</param>
        private void InsertRow(PISerie val)
        {
            if (val == null)
                return;

            // A null val adds no row, for example when frmPISerie.Insert returns none.
            grid.AddBindRow(this.BelongsToActualGrid, val);
        }


        /// <summary>
        /// Modificar uma linha do Grid
        /// </summary>
        /// <param name="val">PISerie</param>
        private void UpdateRow(PISerie val)
        {
            if (val == null)
                return;

            grid.UpdateBindRow(this.BelongsToActualGrid, val);
        }


        /// <summary>
        ///  Sempre que há uma alteração no Grid o mesmo é refrescado
        /// </summary>
        private void GridAddRows()
        {
            // Rebinds the whole list, so rows reloaded by ListSelect replace what the grid showed.
            grid.SetDataSource(lista.AsGeneric);
        }

        #endregion

        #endregion

        #region Commands

        /// <summary>
        /// Inserir um novo Registo
        /// </summary>
        protected override void Insert(object sender, Object tag)
        {
            PISerie val = frmPISerie.Insert();
            InsertRow(val);
        }


        /// <summary>
        /// Restrição do comando de Inserir um registo
        /// </summary>
        /// <returns>return</returns>
        protected override bool InsertTest()
        {
            return true;
        }


        /// <summary>
        /// Alterar os dados de um registo
        /// </summary>
        protected override void Edit(object sender, Object tag)
        {
            PISerie val = GetPISerie();
            // Reloads the record by ID so the editor starts from the stored values, not from what
            // the grid last showed.
            val.Select(val.ID);
            // Passed by ref because the editor may replace val. UpdateRow then refreshes the row
            // with whatever comes back.
            frmPISerie.Update(ref val);
            UpdateRow(val);
        }


        /// <summary>
        /// Restrição do comando de Alterar os dados de um registo
        /// </summary>
        /// <returns>return</returns>
        private bool EditTest()
        {
            // Editing needs exactly one selected row.
            return GetPISerie() != null && grid.SelectedRows.Count == 1;
        }


        /// <summary>
        /// Eliminar um ou mais Registos
        /// </summary>
        protected override void Delete(object sender, Object tag)
        {
            // All selected rows are passed together. DeleteTest guarantees at least one, so
            // GetPISerieList is not null here.
            this.BindDelete(new DDeleteItem(frmPISerie.Delete), GetPISerieList().AsGeneric);
        }


        /// <summary>
        /// Restrição do comando de Eliminar um registo
        /// </summary>
        /// <returns>return</returns>
        protected override bool DeleteTest()
        {
            // Any non-empty selection allows deleting, whereas Edit requires exactly one row.
            return GetPISerie() != null;
        }


        /// <summary>
        /// Mostrar os dados de um registo em modo de leitura
        /// </summary>
        private void ReadOnly(object sender, Object tag)
        {
            frmPISerie.ShowReadOnly(GetPISerie());
        }


        /// <summary>
        /// Restrição do comando de Mostrar os dados de um registo em modo de leitura
        /// </summary>
        /// <returns>return</returns>
        protected override bool CanRead()
        {
            return (GetPISerie() != null && (grid.SelectedRows.Count == 1)) && (false);
        }

        #endregion

        #region Events
        /// <summary>
        /// Verificar se tem acesso
        /// </summary>
        /// <returns>return</returns>
        private bool CanView()
        {
            bool can = true;
            
            //mostrar mensagem de erro
            if (!can)
                Grid.SetErrorText();

            return can;
        }


        private void ucs_OnRefresh()
        {
            // Reload from the database first, then rebind, or the grid keeps the old rows.
            ListSelect();
            GridAddRows();
        }

        private void ucs_OnGridResize()
        {
        }
        #endregion

        #region Enum
        /// <summary>
        /// A single value, so the switch in ListSelect always takes its default branch.
        /// </summary>
        public enum FilterType
        {
            none
        }
        #endregion

    }
}
