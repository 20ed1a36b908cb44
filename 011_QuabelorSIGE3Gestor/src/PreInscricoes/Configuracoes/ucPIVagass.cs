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
    public partial class ucPIVagass : ListBase
    {
        /// <summary>
        /// Records loaded by ListSelect. The grid binds directly to this list, so it is created
        /// before LoadGrid.
        /// </summary>
        private PIVagasList lista;
        private FilterType Filter = FilterType.none;
        
        #region Init
        public ucPIVagass()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            OnGridResize += new QuabeLor.Forms.Event(ucs_OnGridResize);

            // Must precede LoadGrid, since ListSelect and GridAddRows use lista.
            lista = new PIVagasList(Sige3AppBase.Database);
            LoadGrid();

            // New Tools
            this.Form.Commands.Set("01", this.Insert);
            this.Form.Commands.AddTester("01", this.InsertTest);
            this.Form.Commands.Set("02", this.Edit);
            this.Form.Commands.AddTester("02", this.EditTest);
            this.Form.Commands.Set("03", this.Delete);
            this.Form.Commands.AddTester("03", this.DeleteTest);

            // Called only after all three commands and testers are registered, so RunTester covers
            // every one of them.
            this.Form.Commands.NewControl(this);
            this.Form.Commands.RunTester();
        }


        public override void InitMenu()
        {
            // The keys here match those given to Commands.Set in Init.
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
            // Data first, because GridFormat finishes by binding lista through GridAddRows.
            ListSelect();
            GridFormat();
            this.SetCursorWait(false);
        }


        /// <summary>
        /// Formatar Cabeçalho do Grid
        /// </summary>
        protected override void GridFormat()
        {
            // Headers use the same resource labels as the ucPIVagas editor. The three widths add
            // up to about 1.0 (3 × 0.333333343).
            DefaultColumns.Add(new DataGridColumn("AnoLectivoNome", MioResources.AnoLectivo, (float)0.333333343));
            DefaultColumns.Add(new DataGridColumn("AnoNome", MioResources.AnoEscolar, (float)0.333333343));
            DefaultColumns.Add(new DataGridColumn("Vagas", MioResources.Vagas, (float)0.333333343));
            SetGridColumns();
            GridAddRows();
        }


        /// <summary>
        /// Ler o Registo Corrente do Grid
        /// </summary>
        /// <returns>PIVagas</returns>
        public PIVagas GetPIVagas()
        {
            // Null with no selection. When several rows are selected, only the first is used.
            if (grid.SelectedRows.Count == 0)
                return null;
            else
                return (PIVagas)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Ler os Registos seleccionados do Grid
        /// </summary>
        /// <returns>PIVagasList</returns>
        private PIVagasList GetPIVagasList()
        {
            // Null instead of an empty list. Delete runs only after DeleteTest has seen a
            // selection.
            if (grid.SelectedRows.Count == 0)
                return null;
            else
            {
                // Holds the bound objects of the selected rows themselves.
                PIVagasList list = new PIVagasList(Sige3AppBase.Database);
                for (int iRow = 0; iRow < grid.SelectedRows.Count; iRow++)
                    list.Add((PIVagas)grid.SelectedRows[iRow].DataBoundItem);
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
            // FilterType has only none, so the default branch always loads every record.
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
        /// <param name="val">PIVagas</param>
        private void InsertRow(PIVagas val)
        {
            if (val == null)
                return;

            // A null val adds nothing, for example when frmPIVagas.Insert returns no record.
            grid.AddBindRow(this.BelongsToActualGrid, val);
        }


        /// <summary>
        /// Modificar uma linha do Grid
        /// </summary>
        /// <param name="val">PIVagas</param>
        private void UpdateRow(PIVagas val)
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
            // Rebinds the full list, replacing whatever rows the grid held.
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
            PIVagas val = frmPIVagas.Insert();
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
            PIVagas val = GetPIVagas();
            // Reloads by ID so the editor works from stored values rather than the grid row's
            // current state.
            val.Select(val.ID);
            // By ref, since the editor may hand back a different object. That object is what
            // UpdateRow shows.
            frmPIVagas.Update(ref val);
            UpdateRow(val);
        }


        /// <summary>
        /// Restrição do comando de Alterar os dados de um registo
        /// </summary>
        /// <returns>return</returns>
        private bool EditTest()
        {
            // Editing requires exactly one selected row.
            return GetPIVagas() != null && grid.SelectedRows.Count == 1;
        }


        /// <summary>
        /// Eliminar um ou mais Registos
        /// </summary>
        protected override void Delete(object sender, Object tag)
        {
            // Deletes every selected row. DeleteTest ensures the list is not null.
            this.BindDelete(new DDeleteItem(frmPIVagas.Delete), GetPIVagasList().AsGeneric);
        }


        /// <summary>
        /// Restrição do comando de Eliminar um registo
        /// </summary>
        /// <returns>return</returns>
        protected override bool DeleteTest()
        {
            // Allows one or more rows, unlike Edit.
            return GetPIVagas() != null;
        }


        /// <summary>
        /// Mostrar os dados de um registo em modo de leitura
        /// </summary>
        private void ReadOnly(object sender, Object tag)
        {
            frmPIVagas.ShowReadOnly(GetPIVagas());
        }


        /// <summary>
        /// Restrição do comando de Mostrar os dados de um registo em modo de leitura
        /// </summary>
        /// <returns>return</returns>
        protected override bool CanRead()
        {
            return (GetPIVagas() != null && (grid.SelectedRows.Count == 1)) && (false);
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
            // Reload from the database, then rebind. Skipping either step leaves stale rows on
            // screen.
            ListSelect();
            GridAddRows();
        }

        private void ucs_OnGridResize()
        {
        }
        #endregion

        #region Enum
        /// <summary>
        /// Only none exists, so ListSelect always loads all records.
        /// </summary>
        public enum FilterType
        {
            none
        }
        #endregion

    }
}
