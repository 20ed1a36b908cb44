/*
 * Runs a two-page wizard that moves several users into a class, or out of their classes, in one
 * pass. On the first page the user list in ucUtilizadores1 is filtered by user type, year and
 * class, and Next is enabled only while rows are selected. On the second page the selected users
 * are copied into miodgUtilizaforesFiltrados, and the operator picks the kind of change, a
 * destination year and class, and a school year (ano lectivo). Leaving that page with Next applies
 * the change to each user, records each one in _utl and returns to the first page, where later
 * reloads hide the users in _utl. Init must run after the constructor and before use, because it
 * creates _utl, hooks the combo handlers and fills the combos.
 */
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Wizard;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System;
using System.Windows.Forms;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Turmas;
using QuabeLor.Forms.SIGE3;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools.AlterarTurmas
{
    public partial class ucUtilizadorMultiTurmas : RecordBase
    {
        /// <summary>
        /// Users already processed by AlteraTurmasToUtilizadores, passed to LoadUtilizadores so
        /// that their rows are dropped from the first-page grid. It stays null until Init runs.
        /// </summary>
        private UtilizadorList _utl;
        /// <summary>
        /// Only the constructor assigns this, setting it to 1, so Grid_SelectionChanged always
        /// applies its selection check.
        /// </summary>
        private int page;

        #region Properties

        /// <summary>
        /// Write-only pass-through that lets a host enable or disable the wizard's Next button.
        /// </summary>
        public bool WizardNextEnabled
        {
            set
            {
                this.mioWizard1.NextEnabled = value;
            }
        }

        #endregion


        #region Constructor

        /// <summary>
        /// Replaces the designer's literal texts with MioResources strings. FecharName is set to
        /// Fechar here, but InitWizard changes it to Executar once Init runs.
        /// </summary>
        public ucUtilizadorMultiTurmas()
        {
            InitializeComponent();
            page = 1;
            this.mioPannelfiltrados.Controls.Add(this.mioGbFiltro);
            this.mioGbFiltro.Top = 0;
            this.mioPannelfiltrados.Controls.Add(this.miodgUtilizaforesFiltrados);
            
            this.mioWizard1.FecharName = MioResources.Fechar;

            // Strings
            mioWizardHeader1.Description = MioResources.SeleccioneUtilizadores + ":";
            mioWizardHeader1.Title = MioResources.AlteracaoTurmasMultiUtilizador;
            miopagedestinos.Title = MioResources.SeleccioneTurmaDestino_; 
            miodgUtilizaforesFiltrados.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            miodgUtilizaforesFiltrados.NoRecordsSTR = MioResources.SemRegistos;
            miodgUtilizaforesFiltrados.SearchColumnSTR = MioResources.ColunaPesquisa_;
            miodgUtilizaforesFiltrados.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            miodgUtilizaforesFiltrados.TotalRecordsSTR = MioResources.TotalRegistos_;
            miodgUtilizaforesFiltrados.WaitingText = MioResources.PorFavorAguarde;
            NProcesso.HeaderText = MioResources.Processo;
            Nome.HeaderText = MioResources.Nome;
            Grupo.HeaderText = MioResources.Grupo;
            Ano.HeaderText = MioResources.Ano;
            Turma.HeaderText = MioResources.Turma;
            miocbFiltro.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            miolbFiltro.Text = MioResources.Alteracao + ":";            
            cbUtilizadorAnoTurmaFiltrado.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLbTurma.Text = MioResources.Turma + ":";
            cbUtilizadorAnoFiltrado.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel5.Text = MioResources.Ano;
            miopageutilizadores.Title = MioResources.SeleccioneUtilizadores + ":";
            cbUtilizadorAnoTurma.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel3.Text = MioResources.Turma+ ":";
            cbUtilizadorAno.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel2.Text = MioResources.Ano;
            cbUtilizadorTipo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel1.Text = MioResources.TipoUtilizador;
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Order matters here. _utl must exist before any handler can call LoadUtilizadores. The
        /// year and class handlers are attached before LoadTurmaAnos sets their indexes, so the
        /// first selections trigger loading. Until LoadUtilizadorTipos binds the type combo, its
        /// SelectedItem is null, so earlier LoadUtilizadores calls return at once.
        /// </summary>
        public void Init()
        {
            _utl = new UtilizadorList(Sige3AppBase.Database);
            InitWizard();
            InitUtilizadores();
            InitCBAnos();
            InitCBTurmaAnos();
            InitCBFiltro();
            LoadTurmaAnos();
            LoadUtilizadorTipos();
        }

        #endregion

        #region Initialize
        /// <summary>
        /// Index 0 means remove from classes and index 1 means move to a class.
        /// AlteraTurmasToUtilizadores and miocbFiltro_SelectedValueChanged branch on these indexes,
        /// so the insertion order must stay fixed. No item is selected at first, so SelectedIndex
        /// is -1, which AlteraTurmasToUtilizadores treats like index 0.
        /// </summary>
        private void InitCBFiltro()
        {
            this.miocbFiltro.Items.Clear();
            this.miocbFiltro.DisplayMember = "Filtro";

            miocbFiltro.Items.Insert(0, "Para sem turma");
            miocbFiltro.Items.Insert(1, "Para a turma");
        }
        #endregion

        /// <summary>
        /// Reloads the first-page list with the current filters, leaving out users already in _utl.
        /// </summary>
        public void ClearChanged()
        {
            LoadUtilizadores(_utl);
        }

        #region CB Anos

        /// <summary>
        /// Must run before LoadTurmaAnos, so that selecting index 0 there reaches these handlers.
        /// </summary>
        private void InitCBAnos()
        {
            cbUtilizadorAno.SelectedValueChanged += new EventHandler(cbUtilizadorAno_SelectedValueChanged);
            this.cbUtilizadorAno.Format += new ListControlConvertEventHandler(cbUtilizadorAno_Format);

            this.cbUtilizadorAnoFiltrado.SelectedValueChanged += new System.EventHandler(this.cbUtilizadorAnoFiltrado_SelectedValueChanged);
            this.cbUtilizadorAnoFiltrado.Format += new ListControlConvertEventHandler(cbUtilizadorAnoFiltrado_Format);
        }

        void cbUtilizadorAnoFiltrado_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem.GetType() == typeof(string))
                e.Value = e.ListItem.ToString();
        }

        void cbUtilizadorAnoFiltrado_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cbUtilizadorAnoFiltrado.SelectedItem.GetType() == typeof(TurmaAno))
            {
                TurmaAno turmaAno = (TurmaAno)this.cbUtilizadorAnoFiltrado.SelectedItem;
                LoadTurmasFiltradasByAno(turmaAno);
            } 
        }

        void cbUtilizadorAno_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem.GetType() == typeof(string))
                e.Value = e.ListItem.ToString();
        }

        private void cbUtilizadorAno_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cbUtilizadorAno.SelectedItem.GetType() == typeof(TurmaAno))
            {
                TurmaAno turmaAno = (TurmaAno)cbUtilizadorAno.SelectedItem;
                LoadTurmasByAno(turmaAno);
            }
            else LoadUtilizadores(_utl);
        }

        private  void LoadTurmaAnos()
        {
            TurmaAnoList qry = new TurmaAnoList(Sige3AppBase.Database);
            qry.SelectRowAll(Sige3AppBase.AnoLectivoID);
            this.cbUtilizadorAnoTurma.Items.Clear();
            this.cbUtilizadorAno.DisplayMember = "Ano";
            cbUtilizadorAno.Items.Insert(0, "Todos");

            this.cbUtilizadorAnoTurmaFiltrado.Items.Clear();
            this.cbUtilizadorAnoFiltrado.DisplayMember = "Ano";
            cbUtilizadorAnoFiltrado.Items.Insert(0, "Todos");
            
            foreach(TurmaAno entity  in  qry)
            {
                cbUtilizadorAno.Items.Add(entity);
                cbUtilizadorAnoFiltrado.Items.Add(entity);
            }
            cbUtilizadorAno.SelectedIndex = 0;
            cbUtilizadorAnoFiltrado.SelectedIndex = 0;

            AnoLectivoList al = AnoLectivoList.SelectAll(Sige3AppBase.Database);
            this.cbAnoLectivo.DisplayMember = "Nome";
            this.cbAnoLectivo.ValueMember = "ID";
            // Binds every ano lectivo and then tries to preselect the current one.
            this.cbAnoLectivo.DataSource = al;

            // IndexOfID gives -1 when the current year is not in the list; the combo then keeps
            // whatever item the binding selected.
            int value = al.IndexOfID(Sige3AppBase.AnoLectivoID);
            if (value != -1) this.cbAnoLectivo.SelectedIndex = value;
        }

        #endregion

        #region CB TurmaAnos

        /// <summary>
        /// Only the first-page class combo needs a Format handler; the destination class combo has
        /// no Format handler.
        /// </summary>
        private void InitCBTurmaAnos()
        {
            cbUtilizadorAnoTurma.SelectedValueChanged += new EventHandler(cbUtilizadorAnoTurma_SelectedValueChanged);
            this.cbUtilizadorAnoTurma.Format += new ListControlConvertEventHandler(cbUtilizadorAnoTurma_Format);
          

            this.cbUtilizadorAnoTurmaFiltrado.SelectedValueChanged += new System.EventHandler(this.cbUtilizadorAnoTurmaFiltrado_SelectedValueChanged);
        }

        private void cbUtilizadorAnoTurmaFiltrado_SelectedValueChanged(object sender, EventArgs e)
        {
            if (  this.cbUtilizadorAnoTurmaFiltrado.SelectedIndex == 0)
                this.mioWizard1.NextEnabled = false;
         
            else
                this.mioWizard1.NextEnabled = true;
            
            
        }
      

        void cbUtilizadorAnoTurma_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem.GetType() == typeof(string))
                e.Value = e.ListItem.ToString();
        }

        /// <summary>
        /// Any change of class on the first page refilters the user list.
        /// </summary>
        private void cbUtilizadorAnoTurma_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadUtilizadores(_utl);
        }

        private void LoadTurmasByAno(TurmaAno turmaAno)
        {
            this.cbUtilizadorAnoTurma.Items.Clear();
            TurmaList turmas = new TurmaList(turmaAno.Database);
            turmas.SelectByAno(turmaAno);
            this.cbUtilizadorAnoTurma.DisplayMember = "Nome";
            cbUtilizadorAnoTurma.Items.Insert(0, "Todos");
            foreach (Turma entity in turmas)
            {
                cbUtilizadorAnoTurma.Items.Add(entity);
            }
            cbUtilizadorAnoTurma.SelectedIndex = 0;
        }


        /// <summary>
        /// Same fill for the destination combo. Resetting it to index 0 runs
        /// cbUtilizadorAnoTurmaFiltrado_SelectedValueChanged, which disables Next until a class is
        /// picked.
        /// </summary>
        private void LoadTurmasFiltradasByAno(TurmaAno turmaAno)
        {
            this.cbUtilizadorAnoTurmaFiltrado.Items.Clear();
            TurmaList turmas = new TurmaList(turmaAno.Database);
            turmas.SelectByAno(turmaAno);
            this.cbUtilizadorAnoTurmaFiltrado.DisplayMember = "Nome";
            cbUtilizadorAnoTurmaFiltrado.Items.Insert(0, "Todos");
            foreach (Turma entity in turmas)
            {
                cbUtilizadorAnoTurmaFiltrado.Items.Add(entity);
            }
            cbUtilizadorAnoTurmaFiltrado.SelectedIndex = 0;
        }
        #endregion

        #region UCs

        /// <summary>
        /// Keeps Next tied to whether any first-page row is selected.
        /// </summary>
        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (page == 1)
                mioWizard1.NextEnabled = (this.ucUtilizadores1.Grid.SelectedRows.Count != 0);
        }

        /// <summary>
        /// The handler is attached after DataSource is set, so binding alone loads nothing.
        /// Selecting Aluno then fires the handler and loads the list. If Aluno is already the
        /// selected item, no change event fires. The combo is disabled and hidden in the designer,
        /// so the operator cannot change the type.
        /// </summary>
        private void LoadUtilizadorTipos()
        {
            System.Collections.Generic.List<object> items = EnumList.UtilizadorTipos;
            this.cbUtilizadorTipo.DisplayMember = "Nome";
            this.cbUtilizadorTipo.ValueMember = "Value";
            this.cbUtilizadorTipo.DataSource = items;
           
            cbUtilizadorTipo.SelectedValueChanged += new EventHandler(cbUtilizadorTipo_SelectedValueChanged);
            for (int i = 0; i < this.cbUtilizadorTipo.Items.Count; i++)
            {
                EnumItem item = (EnumItem)this.cbUtilizadorTipo.Items[i];

                if (item.Value == (int)UtilizadorTipos.Aluno)
                {
                    cbUtilizadorTipo.SelectedIndex = i;
                    break;
                }
            }
        }

        private void cbUtilizadorTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadUtilizadores(_utl);
        }

        

        /// <summary>
        /// Returns while no type is bound yet. The year and class filters are shown only for Aluno.
        /// </summary>
        private void LoadUtilizadores(UtilizadorList lista)
        {
            if (cbUtilizadorTipo.SelectedItem == null) return;
            UtilizadorTipos tipo = (UtilizadorTipos)((EnumItem)cbUtilizadorTipo.SelectedItem).Value;
            SetAlunoAnosTurmasVisible(tipo == UtilizadorTipos.Aluno);

            // Filter
            GetUtilizadoresFiltered(lista);
        }

     

        private void GetUtilizadoresFiltered(UtilizadorList lista)
        {
            UtilizadorTipos tipo = (UtilizadorTipos)((EnumItem)cbUtilizadorTipo.SelectedItem).Value;
            TurmaAno turmaAno = null;
            Turma turma = null;
            if (tipo == UtilizadorTipos.Aluno)
            {

                if (cbUtilizadorAno.SelectedItem.GetType() == typeof(TurmaAno))
                {
                    turmaAno = (TurmaAno)cbUtilizadorAno.SelectedItem;

                    if (cbUtilizadorAnoTurma.SelectedItem.GetType() == typeof(Turma))
                    {
                        turma = (Turma)cbUtilizadorAnoTurma.SelectedItem;
                        ucUtilizadores1.FilterByTurma(turma);
                    }
                    else ucUtilizadores1.FilterByTurmaAno(turmaAno);
                    
                }
                else ucUtilizadores1.FilterByTipo(tipo);


            }
            else if (tipo != UtilizadorTipos.Todos)
                ucUtilizadores1.FilterByTipo(tipo);
            else
                ucUtilizadores1.FilterOff();

            // Drops rows whose bound user is in lista, so users already changed drop out of the
            // list.
            if (lista != null && lista.Count > 0)
            {
                // Walks backwards so that RemoveAt does not shift rows not yet visited.
                for (int j = ucUtilizadores1.Grid.Rows.Count - 1; j > 0; j--)
                {

                   if (lista.IndexOf((Utilizador)this.ucUtilizadores1.Grid.Rows[j].DataBoundItem) != -1)
                    {
                        this.ucUtilizadores1.Grid.Rows.RemoveAt(j);
                    }
                }
            }

            // Called after the filter and the row removal so that the control refreshes with the
            // final set of rows.
            ucUtilizadores1.RaiseRefresh();
        }

        private void SetAlunoAnosTurmasVisible(bool state)
        {
            cbUtilizadorAno.Visible = mioLabel2.Visible =  state;
            mioLabel3.Visible = cbUtilizadorAnoTurma.Visible = (state && cbUtilizadorAno.SelectedItem.GetType() == typeof(TurmaAno));
        }


        /// <summary>
        /// SelectionChanged is hooked here, so Next follows the grid selection. getFormBase
        /// supplies the host form to the list control.
        /// </summary>
        private void InitUtilizadores()
        {
            ucUtilizadores1.HideAllButtons();
            ucUtilizadores1.Grid.SelectionChanged += new EventHandler(Grid_SelectionChanged);
            ucUtilizadores1.Init(getFormBase(this), null);
        }
        #endregion


        /// <summary>
        /// Rebuilds the second-page grid from the rows selected on the first page. It runs each
        /// time the second page opens from Next, so a changed selection is picked up after going
        /// back.
        /// </summary>
        private void InitUtilizadoresFiltrados()
        {
            miodgUtilizaforesFiltrados.Rows.Clear();
            UtilizadorList ul = new UtilizadorList(Sige3AppBase.Database);
            for (int i = 0; i < ucUtilizadores1.Grid.SelectedRows.Count; i++)
            {
                ul.Add((Utilizador)ucUtilizadores1.Grid.SelectedRows[i].DataBoundItem);
            }
            miodgUtilizaforesFiltrados.SetDataSource(ul.AsGeneric);
        }


        #region Wizard
        /// <summary>
        /// Next starts disabled until a row is selected. Executar replaces the Fechar text set in
        /// the constructor.
        /// </summary>
        private void InitWizard()
        {
            mioWizard1.NextEnabled = false;
            miopagedestinos.ShowFromNext += new System.EventHandler(this.miopagedestinos_ShowFromNext);
            miopagedestinos.CloseFromNext += new PageEventHandler(this.miopagedestinos_CloseFromNext);
            mioWizard1.FecharName = MioResources.Executar;
        }

        /// <summary>
        /// Next stays off on arrival until miocbFiltro or the destination class enables it.
        /// </summary>
        private void miopagedestinos_ShowFromNext(object sender, EventArgs e)
        {
            InitUtilizadoresFiltrados();
            mioWizard1.NextEnabled = false;
        }


        /// <summary>
        /// Cancel is disabled while the change runs; afterwards the wizard returns to the first
        /// page.
        /// </summary>
        private void miopagedestinos_CloseFromNext(object sender,PageEventArgs e)
        {
            // Inserir na base de dados
            this.mioWizard1.CancelEnabled = false;
            AlteraTurmasToUtilizadores();
            this.mioWizard1.CancelEnabled = true;
            this.mioWizard1.Back();
        }

        /// <summary>
        /// Clicks on the list control also resync Next with the grid selection.
        /// </summary>
        private void ucUtilizadores1_Click(object sender, EventArgs e)
        {
            this.mioWizard1.NextEnabled = (this.ucUtilizadores1.Grid.SelectedRows.Count != 0);
        }


        /// <summary>
        /// Returns without changes when there are no rows, or when moving to a class without a real
        /// destination year and class (index at most 0). Otherwise, for each user it branches on
        /// the change kind and on whether the chosen ano lectivo is the current one.
        /// </summary>
        private void AlteraTurmasToUtilizadores()
        {
            if (this.miodgUtilizaforesFiltrados.Rows.Count == 0) return;

            if (this.miocbFiltro.SelectedIndex == 1) // to Turma - Verificar se foi escolhida uma turma
            {
                if (cbUtilizadorAnoFiltrado.SelectedIndex <= 0) return;
                if (cbUtilizadorAnoTurmaFiltrado.SelectedIndex <= 0) return;
            }
            
            this.Cursor = Cursors.WaitCursor;
            int count = this.miodgUtilizaforesFiltrados.Rows.Count;
            // The progress dialog is sized to the row count and advanced once per user.
            frmProgress.Run(MioResources.PorFavorAguarde, count);

            for (int i = 0; i < count; i++)
            {
                Utilizador user = (Utilizador)miodgUtilizaforesFiltrados.Rows[i].DataBoundItem;

                // Para Sem Turma
                if (this.miocbFiltro.SelectedIndex <= 0)
                {
                    
                      // Removing from classes in the current year uses RemoveTurmas. For another
                      // year, the user's current-year record is given the ID and year of the
                      // selected year's record and saved, so the write lands on the selected
                      // year's record.
                      if (this.cbAnoLectivo.SelectedItem != null && ((AnoLectivo)this.cbAnoLectivo.SelectedItem).ID == Sige3AppBase.AnoLectivoID)
                          user.Turmas.RemoveTurmas(false);
                      else
                      {
                          UtilizadorAnoLectivo currentUserAno = UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(Sige3AppBase.Database, user.ID, Sige3AppBase.AnoLectivoID);
                          UtilizadorAnoLectivo utilizadorAnoLectivo = UtilizadorAnoLectivoList.GetByForcedUserAno(user.ID, ((AnoLectivo)this.cbAnoLectivo.SelectedItem).ID);
                          currentUserAno.refAnoLectivo = utilizadorAnoLectivo.refAnoLectivo;
                          currentUserAno.ID = utilizadorAnoLectivo.ID;
                          
                          currentUserAno.UpdateOrInsert();
                      }
                  
                }
                else // Para Turma
                {
                    if (this.cbAnoLectivo.SelectedItem != null && ((AnoLectivo)this.cbAnoLectivo.SelectedItem).ID != Sige3AppBase.AnoLectivoID)
                    {

                        TurmaUtilizadorList tul = new TurmaUtilizadorList(Sige3AppBase.Database);
                        tul.SelectByrefUtilizador(user.ID);
                        tul.RemoveAll(p => p.refAnoLectivo != ((AnoLectivo)this.cbAnoLectivo.SelectedItem).ID);
                        if (cbUtilizadorAnoTurma.SelectedIndex <= 0)
                        {
                            tul.ApagarTodos();
                        }
                        else
                        {
                            tul.ApagarByTurma((Turma)cbUtilizadorAnoTurma.SelectedItem);
                        }


                        UtilizadorAnoLectivo currentUserAno = UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(Sige3AppBase.Database, user.ID, Sige3AppBase.AnoLectivoID);
                        UtilizadorAnoLectivo utilizadorAnoLectivo = UtilizadorAnoLectivoList.GetByForcedUserAno(user.ID, ((AnoLectivo)this.cbAnoLectivo.SelectedItem).ID);
                        currentUserAno.refAnoLectivo = utilizadorAnoLectivo.refAnoLectivo;
                        currentUserAno.ID = utilizadorAnoLectivo.ID;

                        currentUserAno.UpdateOrInsert();

                        // This clears the ID on the very object held by the destination combo for
                        // the lookup; it is put back once the user is linked.
                        Turma turmaFiltrada = (Turma)cbUtilizadorAnoTurmaFiltrado.SelectedItem;
                        long turmaFiltradaID = turmaFiltrada.ID;
                        turmaFiltrada.ID = 0;
                        // The destination class is resolved or created in the chosen ano lectivo,
                        // saved with that year, and linked to the user.
                        Turma turmaDestino = TurmaList.GetByForcedAnoLectivo(turmaFiltrada, ((AnoLectivo)this.cbAnoLectivo.SelectedItem).ID);
                        turmaDestino.refAnoLectivo = ((AnoLectivo)this.cbAnoLectivo.SelectedItem).ID;
                        turmaDestino.UpdateOrInsert();

                        user.Turmas.AddTurma(turmaDestino);
                        turmaFiltrada.ID = turmaFiltradaID;

                    }
                    else
                    {
                        if (this.cbUtilizadorAnoTurma.SelectedIndex <= 0)// Todas
                            user.Turmas.RemoveTurmas(false);
                        else
                            user.Turmas.RemoveTurma((Turma)cbUtilizadorAnoTurma.SelectedItem);

                        user.Turmas.AddTurma((Turma)cbUtilizadorAnoTurmaFiltrado.SelectedItem);
                    }

                  
                }

                // Para o Gestor
                _utl.Add(user);
                // The user was added to _utl just above, so later reloads hide them; the progress
                // bar then advances one step.
                frmProgress.UpdateProgress();
            }

            this.Cursor = Cursors.Default;
            // Restores the cursor and confirms after every user has been handled.
            MsgBox.Go(MsgTipo.Normal, MioResources.ProcessoEfectuadoComExito, MsgBots.Ok);
        }
        #endregion


        /// <summary>
        /// Index 0 means no destination is needed, so the destination combos are disabled and
        /// reset. Next is enabled after the reset, because resetting the class combo runs a handler
        /// that disables Next. Index 1 enables the combos and holds Next off until a class is
        /// picked.
        /// </summary>
        private void miocbFiltro_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.miocbFiltro.SelectedIndex == 0)
            {
                this.cbUtilizadorAnoFiltrado.Enabled = false;
                this.cbUtilizadorAnoTurmaFiltrado.Enabled = false;
                if (this.cbUtilizadorAnoFiltrado.Items.Count > 0) this.cbUtilizadorAnoFiltrado.SelectedIndex = 0;
                if (this.cbUtilizadorAnoTurmaFiltrado.Items.Count > 0) this.cbUtilizadorAnoTurmaFiltrado.SelectedIndex = 0;
                mioWizard1.NextEnabled = true;

            }
            else
            {
                this.cbUtilizadorAnoFiltrado.Enabled = true;
                this.cbUtilizadorAnoTurmaFiltrado.Enabled = true;
                mioWizard1.NextEnabled = false;

            }
        }

        /// <summary>
        /// The width follows the panel, while the height is fixed at 450.
        /// </summary>
        private void miodgUtilizaforesFiltrados_Resize(object sender, EventArgs e)
        {
            miodgUtilizaforesFiltrados.Width = mioPannelfiltrados.Width;
            miodgUtilizaforesFiltrados.Height = 450;
        }

        /// <summary>
        /// Empty, but the designer attaches it to mioLabel3.Click, so removing it also needs that
        /// designer line removed.
        /// </summary>
        private void mioLabel3_Click(object sender, EventArgs e)
        {

        }
    }
}
