/*
 * Shows school classes (turmas) in a grid and wires up the list form's commands to create, edit,
 * delete, view, open schedules for and edit properties of the selected classes. Init creates the
 * data list and then InitCommands fills it, builds the columns and binds the rows. After that, the
 * refresh event and LoadGrid reload it. The optional year filter is kept in two fields. ListSelect
 * uses them when choosing rows, and BelongsToActualGrid uses them when deciding whether an
 * inserted or edited class still belongs in the grid. Each command key pairs a handler with an
 * optional tester that decides whether the command is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Partners;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;

using QuabeLor.Business.Turmas;

using QuabeLor.SIGE3.Gestor.Horarios;


namespace QuabeLor.SIGE3.Gestor
{
    public class ucTurmas : ListBase
    {
        // modos de filtragem
        public enum FilterType
        {
            none,       // sem filtragem
            Ano
        }

        #region propriedades

        /// <summary>
        /// Only Edit reads this flag and returns early when it is set; EditTest does not check it.
        /// </summary>
        private bool _disableEdit = false;
        public bool DisableEdit
        {
            get { return _disableEdit; }
            set { _disableEdit = value; }
        }

        #endregion

        /// <summary>
        /// Stays null until Init runs, and ListSelect and GridAddRows do nothing while it is null.
        /// </summary>
        private TurmaList lista;
        /// <summary>
        /// Only Filter and FilterAno control which classes are listed; FilterByAno and FilterOff
        /// change them without reloading, so the change takes effect on the next ListSelect.
        /// </summary>
        private FilterType Filter = FilterType.none;      // filtragem
        private TurmaAno FilterAno;                       // filtragem para ano

        public ucTurmas()
            : base()
        {
            InitializeComponent();
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucTurmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ucTurmas";
            this.Size = new System.Drawing.Size(611, 398);
            this.ResumeLayout(false);

        }

        #region search
        /// <summary>
        /// Reloads the data before building the columns, because GridFormat ends by binding the
        /// rows of the list.
        /// </summary>
        protected override void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }
        #endregion

        #region init
        // inicializacao inicial
        public override void Init(FormMioBase frm, object tag)
        {
            // The list must exist before InitCommands, since ListSelect and GridFormat inside it
            // read it.
            lista = new TurmaList(Sige3AppBase.Database);
            InitCommands(frm, tag);
        }

        // inicializacao dos comandos
        protected override void InitCommands(FormMioBase frm, object tag)
        {
            // comandos
            base.Init(frm, tag);
 
            // Filling the list first matters because GridFormat calls GridAddRows, which binds the
            // list's current contents.
            ListSelect();                                       // listagem
            GridFormat();                                       // formatacao


            // The keys "01" to "07" link these handlers to the toolbar and menu items that
            // InitMenu adds with the same keys.
            Form.Commands.Set("04", new EventHandlerCommand(Horarios));
            Form.Commands.AddTester("04", new EventHandlerCommandTester(HorariosTest));

            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));
            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));
            Form.Commands.Set("05", new EventHandlerCommand(ReadOnly));
            Form.Commands.Set("07", new EventHandlerCommand(Propriedades));
            
            // The testers are run once after registration so that the command states match the
            // current selection.
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // The read-only button uses CanRead, which requires exactly one selected class.
            base.AddReadOnlyButton("05", new ReadOnlyTest(CanRead));
            base.ToolBar_Add_Item(MioResources.Horario, "04", Resources.Resources.GetIcon("icon_horario_defenir"));
            base.ToolBar_Add_Item(MioResources.Propriedades, "07", Resources.Resources.GetIcon("editar"));

            Menu_Add_Item(MioResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Lista);
            Menu_Add_Item(MioResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Controlo);
            Menu_Add_Item(MioResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Editar);
            // separador
            Menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());

            // A refresh re-selects and rebinds the data but keeps the existing columns.
            base.OnRefresh += new QuabeLor.Forms.Event(ucTurmas_OnRefresh);

        }

        public void Propriedades(object sender, object tag)
        {
            // The editor receives every selected row, so properties can be edited for several
            // classes at once.
            QuabeLor.SIGE3.Gestor.Utilizadores.TurmasPropertyEditor prop = new QuabeLor.SIGE3.Gestor.Utilizadores.TurmasPropertyEditor(grid.SelectedRows);
            prop.ShowDialog();
        }
        #endregion
        #region grid
        protected override void GridFormat()
        {
            // The width fractions add up to one in each mode: 1/7+4/7+1/7+1/7 with the
            // establishment column, and 1/6+4/6+1/6 without it in single-school mode.
            if (MioApplication.Params.ModoFuncionamentoSistema != SIGE3.ModoFunSistemaPar.EscolaIndividual)
            {
                DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("AnoNome", MioResources.Ano, 1 / 7f));
                DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Nome", MioResources.Turma, 4 / 7f));
                DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("CicloNome", MioResources.Ciclo, 1 / 7f));
                DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("EntidadeNome", MioResources.Estabelecimento, 1 / 7f));
            }
            else
            {
                DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("AnoNome", MioResources.Ano, 1 / 6f));
                DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Nome", MioResources.Turma, 4 / 6f));
                DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("CicloNome", MioResources.Ciclo, 1 / 6f));
            }
            SetGridColumns();
            GridAddRows();
        }
        #endregion

        #region metodos publicos
        public Turma GetTurma()
        {
            if (grid.SelectedRows.Count == 0) return null;
            // The first selected row's bound object is taken as the current class.
            return (Turma)grid.SelectedRows[0].DataBoundItem;
        }

        public TurmaList GetTurmaList()
        {
            if (grid.SelectedRows.Count == 0) return null;
            // Builds a new list on the same database holding every selected class, in the order
            // the grid reports its selected rows.
            TurmaList temp = new TurmaList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                temp.Add((Turma)grid.SelectedRows[i].DataBoundItem);
            }
            return temp;
        }

        // seleccao dos dados em lista
        private void ListSelect()
        {
            // sem permissoes a listagem vazia
            if (!CanView()) return;
            // Guards against calls made before Init has created the list.
            if (lista == null) return;

            SetCursorWait(true);
            // filtragens ?
            switch (Filter)
            {
                // Both branches sort by year after selecting, so the grid order does not depend on
                // the filter.
                case FilterType.Ano:
                    lista.SelectByAno(FilterAno);
                    lista.SortByAno();
                    break;

                // none
                default:
                    lista.SelectAll();
                    lista.SortByAno();
                    break;
            }
            SetCursorWait(false); 
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        public void FilterByAno(TurmaAno ano)
        {
            Filter = FilterType.Ano;
            FilterAno = ano;
        }

        #endregion
        #region metodos publicos para atualizacao da dataGrid
        // metodo que testa se uma turma pertence a grelha actualmente seleccionada
        protected override bool BelongsToActualGrid(object obj)
        {
            // With no filter every class belongs, and with a year filter a class belongs when its
            // year name is found in FilterAno.Ano.
            bool ret = false;

            switch (Filter)
            {
                // none leva sempre true
                case FilterType.none:
                    ret = true;
                    break;
                // Ano?
                case FilterType.Ano:
                    ret = FilterAno.Ano.Contains(((Turma)obj).AnoNome);
                    break;
            }
            return ret;
        }

        // inserir uma linha na dataGrid
        private void InsertRow(Turma turma)
        {
            if (turma == null) return;
            // The membership predicate is passed along so the grid can check the new class against
            // the current filter before showing it.
            grid.AddBindRow(BelongsToActualGrid, turma);
        }


        // actualizar uma linha na dataGrid
        private void UpdateRow(Turma turma)
        {
            if (turma == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, turma);
        }
        #endregion

        #region metodos privados de preenchimento da dataGrid
        private void GridAddRows()
        {
            // Binds the list's current contents, so ListSelect must run first to get fresh data.
            if (lista == null) return;
            // definir uma nova lista para definir as linha da Grid
            grid.SetDataSource(lista.AsGeneric);
        }
        #endregion

        #region commands

        #region metodos Insert, Edit, Delete
        // s1 - novo
        protected override void Insert(object sender, object tag)
        {
            // The dialog's result goes straight to InsertRow, which ignores a null result, for
            // example when no class is returned.
            InsertRow(frmTurma.Insert());
        }
        protected override bool InsertTest() { return true; }

        // s2 - alterar
        protected override void Edit(object sender, object tag)
        {
            if (DisableEdit) return;
            Turma turma = GetTurma();
            // Reloads the class from the database by its ID so the dialog edits current data, and
            // not the copy bound to the grid.
            turma.Select(turma.TurmaID);
            // The row is refreshed only when the update dialog reports success.
            if (frmTurma.Update(ref turma)) UpdateRow(turma);
        }
        protected override bool EditTest()
        {
            // Editing needs exactly one selected class, while Delete accepts several.
            return GetTurma() != null && grid.SelectedRows.Count == 1 && GetSecTurmasEdit();
        }

        // seguranca
        private bool GetSecTurmasEdit()
        {
            // Always returns true, so it never blocks the edit command.
            return true;
        }

        // s3 - apagar
        protected override void Delete(object sender, object tag)
        {
            // Passes every selected class, so several can be deleted in one command.
            BindDelete(new DDeleteItem(frmTurma.Delete), GetTurmaList().AsGeneric);
        }
        protected override bool DeleteTest()
        {
            return GetTurma() != null && GetSecTurmasDelete();
        }

        // seguranca
        private bool GetSecTurmasDelete()
        {
            return true;
        }
        #endregion

        // s4 - leitura
        // para leitura
        private void ReadOnly(object sender, object tag)
        {
            // ler perfil
            frmTurma.ShowReadOnly(GetTurma());
        }
        /// <summary>
        /// Security and selection rules match EditTest: one selected class plus the view
        /// permission.
        /// </summary>
        protected override bool CanRead()
        {
            return this.GetTurma() != null && grid.SelectedRows.Count == 1 && GetSecTurmasView();
        }

        // seguranca
        private bool CanView()
        {
            bool ret = GetSecTurmasView();
            // When viewing is not allowed, the grid gets error text and ListSelect leaves the list
            // unloaded.
            if (!ret) Grid.SetErrorText();
            return ret;
        }

        private bool GetSecTurmasView()
        {
            // Always returns true, so CanView and CanRead depend only on the selection.
            return true;
        }


        // Abrir Horario da turma 
        private void Horarios(object sender, object tag)
        {
            // Opens the schedules for the first selected class, and HorariosTest makes sure there
            // is exactly one.
            lvHorarios.ShowByTurma(GetTurma());
        }
        private bool HorariosTest()
        {
            return GetTurma() != null && grid.SelectedRows.Count == 1;
        }
        #endregion

        private void ucTurmas_OnRefresh()
        {
            // Re-selects using the current filter, then rebinds the grid to the reloaded list.
            ListSelect();
            GridAddRows();
        }
    }
}
