/*
 * Runs a four-step wizard that imports GPUntis timetables from a chosen folder into SIGE classes:
 * folder and format version, then time slots, then pairing of GPUntis classes with SIGE classes,
 * then the import with a progress log. Moving onto the second step builds the GPU object from the
 * folder and loads both class lists. The user's slots go into Gpu.Tempos and the pairs into
 * Gpu.GPUToSigeTurmasMap. The last step saves the pairs and calls Gpu.Import. Gpu, ListaGpu and
 * ListaSige are shared state created on the second step, so the handlers of later steps assume
 * that step has already been shown.
 */
using QuabeLor.Business;
using QuabeLor.Business.Turmas;
using QuabeLor.DTS;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms.Wizard;
using QuabeLor.Partners.GPUntis;
using QuabeLor.Partners.JPUntis;
using QuabeLor.Partners.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Partners.DCS
{
    public class frmImportGPUntis : FormMioBase
    {
        #region Declarations

        /// <summary>
        /// Null until frmImport_Page1_ShowFromNext runs; that method replaces it with a fresh
        /// instance each time the wizard moves forward onto the time-slot page, discarding earlier
        /// slots and pairs.
        /// </summary>
        private Partners.GPUntis.GPU Gpu;
        //Listas com todas as turmas...
        private TurmaList ListaSige;
        /// <summary>
        /// GPUntis classes not yet paired, used as the data source of cmbTurmasGpu; pairing removes
        /// a class from it and deleting a pair adds the class back.
        /// </summary>
        private List<GPUTurma> ListaGpu;

        private MioWizard mioWizard1;
        private MioWizardHeader mioWizardHeader1;
        private MioWizardPage mioWizardPage1;
        private MioWizardPage mioWizardPage2;
        private MioBotao btnPasta;
        private MioLabel mioLabel1;
        private MioTextBox txtFolder;
        private MioDataGridView GridGpuvsSIGE;
        private MioBotao bntAdd;
        private MioComboBox cmbTurmasSIGE;
        private MioComboBox cmbTurmasGpu;
        private MioLabel mioLabel2;
        private MioLabel mioLabel4;
        private MioLabel mioLabel3;
        private MioWizardPage mioWizardPage3;
        private MioLabel mioLabel5;
        private MioDataGridView GridProgress;
        private MioProgressBar mioProgress;
        private MioWizardPage mioWizardPage4;
        private MioBotao btnAddTempo;
        private MioLabel mioLabel6;
        private MioLabel mioLabel7;
        private MioLabel mioLabel8;
        private CDataGrid GridTempos;
        private MioLabel mioLabel9;
        private MioTextBox txtInc;
        private MioTextBox txtFim;
        private MioTextBox txtInicio;
        private MioBotao btnRemoveTempo;
        private MioBotao btnRemoverTurma;
        private MioLabel mioLabel10;
        private ComboBox cmbVersao;
        private MioCheckBox chkPreservarCaracteristicasDasTurmas;
        private CheckBox chkApagarHorarios;

        //associacao de todas as turmas
        private List<TurmasSIGEToGPU> SigeToGpuList = new List<TurmasSIGEToGPU>();

        //Controlar quais os tempos que foram seleccionados
        private int TempoActual = 1;

        private IContainer components = null;

        #endregion


        #region frmImport_Gpuntis

        /// <summary>
        /// Replaces the designer's literal texts with MioResources strings, so captions come from
        /// the resources rather than the hard-coded Portuguese.
        /// </summary>
        public frmImportGPUntis()
        {
            InitializeComponent();
            mioWizardHeader1.Description = MioResources.Escolha_os_ficheiros_a_importar_;
            mioWizardHeader1.Title = MioResources.Importacao_horarios_GPUntis;

            mioWizardPage4.Title = MioResources.Associacao_de_tempos;
            btnRemoveTempo.Text = MioResources.Apagar;
            mioLabel9.Text = MioResources.Incremento_minutos_;
            btnAddTempo.Text = MioResources.Acrescentar;
            mioLabel6.Text = MioResources.Inicio + ":";
            mioLabel7.Text = MioResources.Fim + ":";
            mioLabel8.Text = MioResources.Tempos_;

            mioWizardPage1.Title = MioResources.Escolha_os_ficheiros_a_importar_;
            btnPasta.Text = MioResources.Pasta;
            mioLabel1.Text = MioResources.Pasta + ":";

            mioWizardPage3.Title = MioResources.Importacao;
            mioLabel5.Text = MioResources.Progresso_;

            mioWizardPage2.Title = " ";
            btnRemoverTurma.Text = MioResources.Apagar;
            bntAdd.Text = MioResources.Acrescentar;
            mioLabel4.Text = MioResources.SIGE + ":";
            mioLabel3.Text = MioResources.Gpu_;
            mioLabel2.Text = MioResources.Associacoes + ":";

            cmbTurmasSIGE.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            cmbTurmasGpu.SearchCriteriaSTR = MioResources.CriterioPesquisa_;




            mioLabel10.Text = MioResources.Versao + ":";

        }

        /// <summary>
        /// Next starts disabled until the folder and version checks pass.
        /// </summary>
        private void mioWizard1_Load(object sender, EventArgs e)
        {
            Icon = null;

            mioWizard1.NextEnabled = false;
            txtFolder.TextChanged += new EventHandler(txtFolder_TextChanged);
            cmbTurmasSIGE.SelectedIndexChanged += new EventHandler(cmbTurmasSIGE_SelectionChangeCommitted);
            // Both combos share one handler, so Add is enabled only while both a SIGE class and a
            // GPUntis class are selected.
            cmbTurmasGpu.SelectedIndexChanged += new EventHandler(cmbTurmasSIGE_SelectionChangeCommitted);

            // Pages[1] and Pages[3] follow the Pages.AddRange order in InitializeComponent (page1,
            // page4, page2, page3), so these hook the time-slot page and the import page.
            mioWizard1.Pages[1].ShowFromNext += new EventHandler(frmImport_Page1_ShowFromNext);
            mioWizard1.Pages[3].ShowFromNext += new EventHandler(frmImport_Page3_ShowFromNext);

            GridGpuvsSIGE.AllowUserToAddRows = false;

            mioWizard1.NextEnabled = false;
        }

        #endregion

        #region CmbTurmas

        private void cmbTurmasSIGE_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bntAdd.Enabled = cmbTurmasGpu.SelectedItem != null && cmbTurmasSIGE.SelectedItem != null;
        }

        #endregion

        #region Mostrar coisas na próxima página

        /// <summary>
        /// Builds all working state for the later steps from the folder and options chosen on the
        /// first page.
        /// </summary>
        private void frmImport_Page1_ShowFromNext(object sender, EventArgs e)
        {
            Partners.GPUntis.GPU.Versao v;
            // Index 1 is "2010 ou superior"; any other index, including -1, selects the pre-2010
            // format.
            if (cmbVersao.SelectedIndex == 1)
            {
                v = Partners.GPUntis.GPU.Versao.DepoisOuIgual2010;
            }
            else
                v = Partners.GPUntis.GPU.Versao.Antes2010;

            Gpu = new Partners.GPUntis.GPU(txtFolder.Text, v, chkPreservarCaracteristicasDasTurmas.Checked);
            // Hooked before Load so any error the GPU object raises while loading reaches a
            // message box.
            Gpu.OnError += new Partners.GPUntis.GPU.OnErrorDelegate(Gpu_OnError);
            Gpu.Load();

            ListaGpu = new List<GPUTurma>();
            ListaGpu.AddRange(Gpu.Turmas);
            // This order does not last: SetDataSources re-sorts ListaGpu by TurmaID before binding
            // it.
            ListaGpu.Sort(CompareGpu);

            // Reads every SIGE class; SetDataSources later drops those outside the last active
            // school year.
            ListaSige = new TurmaList(Sige3AppBase.Database);
            ListaSige.SelectAll();
            ListaSige.Sort(CompareSige);


            txtInicio.TextChanged += new EventHandler(txtInicio_TextChanged);
            txtInc.TextChanged += new EventHandler(txtInc_TextChanged);

            // The columns must exist before binding, because AutoGenerateColumns is turned off in
            // SetGrid.
            SetGrid();
            SetDataSources();
            Gpu.Tempos.Clear();//Para nao ficarem dados lá!!
            // Binding to null first forces the grid to re-read the plain List, which does not
            // notify the grid of changes.
            GridTempos.DataSource = null;
            GridTempos.DataSource = Gpu.Tempos;
            TempoActual = 1;
            // Setting the text fires txtInicio_TextChanged, which fills the end field; with the
            // default increment of 60 this gives 09:00.
            txtInicio.Text = "08:00";
        }

        /// <summary>
        /// Comparison delegate for List.Sort, using the default culture-aware string order of
        /// NomeAno.
        /// </summary>
        public int CompareSige(Turma t1, Turma t2)
        {
            return Comparer<string>.Default.Compare(t1.NomeAno, t2.NomeAno);
        }
        public int CompareGpu(GPUTurma t1, GPUTurma t2)
        {
            return Comparer<string>.Default.Compare(t1.TurmaEDesricao, t2.TurmaEDesricao);
        }

        /// <summary>
        /// Runs the import on the UI thread; progress arrives through the static
        /// ImportEvents.ProgressEvent, which is subscribed only for the duration of this method.
        /// </summary>
        private void frmImport_Page3_ShowFromNext(object sender, EventArgs e)
        {
            DTS.ImportEvents.ProgressEvent += new ProgressDelegate(ImportEvents_ProgressEvent);
            try
            {
                // Back is disabled first so the user cannot return to earlier pages once the
                // import has started.
                mioWizard1.BackEnabled = false;
                // The pairs are saved before the import; if Save throws, Import is skipped and the
                // error is shown.
                TurmasSIGEToGPU.Save(Gpu.GPUToSigeTurmasMap);
                Gpu.Import(chkApagarHorarios.Checked);
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Erro, ex.Message, MsgBots.Ok);
            }
            // The handler writes to this form's grid: it goes once the import is over.
            DTS.ImportEvents.ProgressEvent -= ImportEvents_ProgressEvent;
            // Next is re-enabled whether or not the import failed, so the wizard can always be
            // finished.
            mioWizard1.NextEnabled = true;
        }

        private void Gpu_OnError(string Message)
        {
            MsgBox.Go(MsgTipo.Erro, Message, MsgBots.Ok);
        }

        /// <summary>
        /// Recomputes the suggested end time as start plus increment; text that does not parse
        /// leaves inc at 0, so the end equals the start. Example: 08:00 with 45 gives 08:45.
        /// </summary>
        void txtInc_TextChanged(object sender, EventArgs e)
        {
            int inc;
            int.TryParse(txtInc.Text, out inc);
            txtFim.Text = MioConv.ToTime(txtInicio.Text).AddMinutes(inc).ToString("HH:mm");
        }

        /// <summary>
        /// Same calculation as txtInc_TextChanged, run when the start time changes.
        /// </summary>
        void txtInicio_TextChanged(object sender, EventArgs e)
        {
            int inc;
            int.TryParse(txtInc.Text, out inc);
            txtFim.Text = MioConv.ToTime(txtInicio.Text).AddMinutes(inc).ToString("HH:mm");
        }

        #endregion

        #region SETS
        /// <summary>
        /// Defines the columns of the three grids by property name; clearing the columns first
        /// keeps repeat calls from duplicating them.
        /// </summary>
        private void SetGrid()
        {
            GridGpuvsSIGE.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            GridGpuvsSIGE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            GridGpuvsSIGE.Columns.Clear();
            GridGpuvsSIGE.AutoGenerateColumns = false;

            DataGridViewColumn cF;

            cF = new DataGridViewTextBoxColumn();
            cF.DataPropertyName = "TurmaSigeAsStr";
            cF.HeaderText = MioResources.Turma + " " + MioResources.SIGE;
            // The two 0.5 weights split the grid width equally between the SIGE and GPUntis
            // columns.
            cF.FillWeight = 0.5f;
            GridGpuvsSIGE.Columns.Add(cF);
            GridGpuvsSIGE.EditMode = DataGridViewEditMode.EditProgrammatically;

            cF = new DataGridViewTextBoxColumn();
            cF.DataPropertyName = "TurmaGPUAsStr";
            cF.HeaderText = MioResources.Turma + " " + MioResources.GPU;
            cF.FillWeight = 0.5f;
            GridGpuvsSIGE.Columns.Add(cF);

            GridTempos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            GridTempos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            GridTempos.Columns.Clear();
            GridTempos.AutoGenerateColumns = false;
            GridTempos.EditMode = DataGridViewEditMode.EditProgrammatically;

            cF = new DataGridViewTextBoxColumn();
            cF.DataPropertyName = "ID";
            cF.HeaderText = MioResources.Tempo;
            // With weights 0.2, 0.4 and 0.4, the slot number takes a fifth of the width and each
            // time a little under half of the rest.
            cF.FillWeight = 0.2f;
            GridTempos.Columns.Add(cF);

            cF = new DataGridViewTextBoxColumn();
            cF.DataPropertyName = "Inicio";
            cF.HeaderText = MioResources.Inicio;
            cF.ValueType = typeof(DateTime);
            cF.FillWeight = 0.4f;
            cF.DefaultCellStyle.Format = "HH:mm";
            GridTempos.Columns.Add(cF);


            cF = new DataGridViewTextBoxColumn();
            cF.DataPropertyName = "Fim";
            cF.HeaderText = MioResources.Fim;
            cF.FillWeight = 0.4f;
            cF.ValueType = typeof(DateTime);
            cF.DefaultCellStyle.Format = "HH:mm";
            GridTempos.Columns.Add(cF);

            GridTempos.CellFormatting += new DataGridViewCellFormattingEventHandler(GridTempos_CellFormatting);

            //Grid Progresso
            GridProgress.Columns.Clear();
            GridProgress.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            GridProgress.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            GridProgress.AutoGenerateColumns = false;

            cF = new DataGridViewTextBoxColumn();
            cF.HeaderText = MioResources.Mensagem;
            cF.FillWeight = 1f;
            GridProgress.Columns.Add(cF);
            GridProgress.EditMode = DataGridViewEditMode.EditProgrammatically;

            // The delete buttons are enabled only while exactly one row is selected.
            GridTempos.SelectionChanged += new EventHandler(GridTempos_SelectionChanged);
            GridGpuvsSIGE.SelectionChanged += new EventHandler(GridGpuvsSIGE_SelectionChanged);
        }

        void GridGpuvsSIGE_SelectionChanged(object sender, EventArgs e)
        {
            btnRemoverTurma.Enabled = GridGpuvsSIGE.SelectedRows.Count == 1;
        }

        void GridTempos_SelectionChanged(object sender, EventArgs e)
        {
            btnRemoveTempo.Enabled = GridTempos.SelectedRows.Count == 1;
        }

        /// <summary>
        /// Columns 1 and 2 are Inicio and Fim; DateTime values are shown as hours and minutes only,
        /// for example 08:00, and other values keep the default formatting.
        /// </summary>
        void GridTempos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                if (e.Value != null)
                {
                    if (e.Value is DateTime)
                    {
                        e.CellStyle.Format = "HH:mm";
                        e.Value = ((DateTime)e.Value).ToString("HH:mm");
                        e.FormattingApplied = true;

                    }
                }
            }
        }

        void GridTempos_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            int TempoID = (int)GridTempos.Rows[e.RowIndex].Cells[0].Value;
            Gpu.Tempos.RemoveAll(t => t.ID == TempoID);
            SetTempos();
        }

        #endregion

        #region Events

        /// <summary>
        /// Next requires an existing folder, a passing GPU.CheckForFiles and a chosen version.
        /// cmbVersao_SelectedIndexChanged sets NextEnabled from the version alone, so whichever
        /// handler ran last decides the button state.
        /// </summary>
        private void txtFolder_TextChanged(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = GPU.CheckForFiles(txtFolder.Text) && System.IO.Directory.Exists(txtFolder.Text) && cmbVersao.SelectedIndex != -1;
        }

        /// <summary>
        /// Opens at the current folder when it exists; assigning txtFolder.Text fires
        /// txtFolder_TextChanged, which re-checks whether Next can be enabled.
        /// </summary>
        private void btnPasta_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fBrowser = new FolderBrowserDialog();

            if (System.IO.Directory.Exists(txtFolder.Text))
            {
                fBrowser.SelectedPath = txtFolder.Text;
            }

            if (fBrowser.ShowDialog() == DialogResult.OK)
            {
                txtFolder.Text = fBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// Reached only when both combos have a selection (see
        /// cmbTurmasSIGE_SelectionChangeCommitted). Removing both classes from the source lists
        /// stops either one from being paired twice.
        /// </summary>
        private void bntAdd_Click(object sender, EventArgs e)
        {
            //Adiciona a lista de associacoes
            Gpu.GPUToSigeTurmasMap.Add(new TurmasSIGEToGPU((Turma)cmbTurmasSIGE.SelectedItem, (GPUTurma)cmbTurmasGpu.SelectedItem));

            //Remove das listas, para ficar filtrado.
            ListaSige.Remove((Turma)cmbTurmasSIGE.SelectedItem);
            ListaGpu.Remove((GPUTurma)cmbTurmasGpu.SelectedItem);
            SetDataSources();
        }

        #endregion
        /// <summary>
        /// Passa a lista para pagina e para os combos e verifica os anos para removrr os que sejam de anos diferentes do activo!
        /// </summary>
        private void SetDataSources()
        {
            // The grid is unbound before the pair list is filtered, so it does not show rows that
            // are about to be removed.
            GridGpuvsSIGE.DataSource = null;

            // Drops pairs without a SIGE class and pairs whose SIGE class is not in the last
            // active school year.
            Gpu.GPUToSigeTurmasMap.RemoveAll(p => (p.TurmaSige == null || p.TurmaSige.refAnoLectivo != Business.NotasFaltas.AnoLectivo.GetLastActivo().ID));

            // Both lists are matched against the pairs by TurmaID, so a class reloaded as a
            // different object is still filtered out; ListaSige is also limited to the last active
            // school year.
            ListaGpu.RemoveAll(p => Gpu.GPUToSigeTurmasMap.Exists(j => j.TurmaGPU.TurmaID == p.TurmaID));
            ListaSige.RemoveAll(p => Gpu.GPUToSigeTurmasMap.Exists(j => j.TurmaSige != null && j.TurmaSige.TurmaID == p.TurmaID) || p.refAnoLectivo != Business.NotasFaltas.AnoLectivo.GetLastActivo().ID);

            // The BindingList wraps the map itself, so rows bound to the grid are the same
            // TurmasSIGEToGPU objects that btnRemoverTurma_Click removes from the map.
            BindingList<TurmasSIGEToGPU> bL = new BindingList<TurmasSIGEToGPU>(Gpu.GPUToSigeTurmasMap);
            bL.AllowNew = false;
            GridGpuvsSIGE.DataSource = bL;

            cmbTurmasGpu.DataSource = null;
            // DisplayMember is set before binding: set after binding an emptied list (the last class paired), it
            // selects an item that is not there.
            cmbTurmasGpu.DisplayMember = "TurmaID";
            // The GPUntis combo displays and is ordered by TurmaID, replacing the TurmaEDesricao
            // order set when the page was first shown.
            ListaGpu.Sort(delegate(GPUTurma t1, GPUTurma t2) { return Comparer<string>.Default.Compare(t1.TurmaID, t2.TurmaID); });
            cmbTurmasGpu.DataSource = ListaGpu;

            cmbTurmasSIGE.DataSource = null;
            cmbTurmasSIGE.DisplayMember = "NomeAno";
            cmbTurmasSIGE.DataSource = ListaSige;
            ListaSige.Sort(delegate(Turma t1, Turma t2)
            {
                if (t1 == null && t2 == null)
                    return 0;
                else if (t1 == null || t2 == null)
                    return -1;
                else
                    return Comparer<string>.Default.Compare(t1.NomeAno, t2.NomeAno);
            });
        }


        /// <summary>
        /// É chamado pelo dts para reportar o progresso!
        /// </summary>
        /// <param name="Message"></param>
        /// <param name="Percentagem"></param>
        void ImportEvents_ProgressEvent(string Message, int Percentagem)
        {
            // Appends one log row per event and moves the bar to Percentagem; the view scrolls to
            // the newest row.
            GridProgress.Rows.Add(Message);
            mioProgress.Value = Percentagem;
            //fazer scroll to bottom!
            if ((GridProgress.Rows.Count - 1) >= 0)
                GridProgress.FirstDisplayedScrollingRowIndex = GridProgress.Rows.Count - 1;
            // Processes pending window messages so the log and bar repaint while Import is still
            // running on the UI thread.
            Application.DoEvents();
        }
        #region Tempos
        /// <summary>
        /// Adds one slot numbered TempoActual from the start and end fields, then chains the next
        /// slot. Example: 08:00–09:00 with increment 60 leaves the fields at 09:00–10:00.
        /// </summary>
        private void btnAddTempo_Click(object sender, EventArgs e)
        {
            DateTime ini = MioConv.ToTime(txtInicio.Text);
            DateTime fim = MioConv.ToTime(txtFim.Text);

            //Validacoes
            if (Gpu.Tempos.Exists(p => MioCompare.TimeHM(p.Fim, ini) == -1)) //Caso tempos nao sobreponham...
            {
                MsgBox.ShowError("Não podem existir tempos sobrepostos");
                return;
            }
            // TempoActual must match Gpu.Tempos; SetTempos and frmImport_Page1_ShowFromNext reset
            // it whenever the list is renumbered or cleared.
            Tempo t = new Tempo(TempoActual, ini, fim);
            Gpu.Tempos.Add(t);
            GridTempos.DataSource = null;//Actualizar grelha...
            GridTempos.DataSource = Gpu.Tempos;
            // This assignment also fires txtInicio_TextChanged, which moves the end field forward
            // by the increment.
            txtInicio.Text = txtFim.Text; //Cada linha na grelha tem como Valor de inicio o da linha anterior!
            TempoActual++;

        }

        /// <summary>
        /// Removes the bound Tempo itself rather than a row index, then renumbers the remaining
        /// slots.
        /// </summary>
        private void btnRemoveTempo_Click_1(object sender, EventArgs e)
        {
            if (GridTempos.SelectedRows.Count > 0)
            {
                Tempo c = GridTempos.SelectedRows[0].DataBoundItem as Tempo;
                if (c == null)
                    return;
                Gpu.Tempos.Remove(c);
                SetTempos();
            }
        }

        /// <summary>
        /// Renumbers slots from 1 in list order so IDs stay contiguous, and sets the next ID to
        /// follow the last one. Example: removing slot 2 from 1,2,3 leaves 1,2 and TempoActual
        /// becomes 3.
        /// </summary>
        private void SetTempos()
        {
            int i = 1;
            Gpu.Tempos.ForEach(p => p.ID = i++);
            GridTempos.DataSource = null;
            GridTempos.DataSource = Gpu.Tempos;

            if (Gpu.Tempos.Count > 0)
                TempoActual = Gpu.Tempos[Gpu.Tempos.Count - 1].ID + 1;
            else
                TempoActual = 1;
        }
        #endregion

        /// <summary>
        /// Returns both classes of the selected pair to the combo lists and deletes the pair;
        /// SetDataSources then re-filters the lists by school year and re-sorts them.
        /// </summary>
        private void btnRemoverTurma_Click(object sender, EventArgs e)
        {
            if (GridGpuvsSIGE.SelectedRows.Count == 1) //Caso tenha cenas seleccionadas...
            {
                TurmasSIGEToGPU c = GridGpuvsSIGE.SelectedRows[0].DataBoundItem as TurmasSIGEToGPU;
                if (c == null)
                    return;
                ListaSige.Add(c.TurmaSige);
                ListaGpu.Add(c.TurmaGPU);
                Gpu.GPUToSigeTurmasMap.Remove(c);
                SetDataSources();
            }
        }

        private void mioLabel1_Click(object sender, EventArgs e)
        {

        }

        private void txtFolder_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void cmbVersao_SelectedIndexChanged(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = cmbVersao.SelectedIndex > -1;
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The order in Pages.AddRange, not in Controls.Add, is what the Pages[1] and Pages[3]
        /// indices in mioWizard1_Load refer to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new MioWizard();
            this.mioWizardHeader1 = new MioWizardHeader();
            this.mioWizardPage1 = new MioWizardPage();
            this.chkApagarHorarios = new System.Windows.Forms.CheckBox();
            this.chkPreservarCaracteristicasDasTurmas = new MioCheckBox();
            this.mioLabel10 = new MioLabel();
            this.cmbVersao = new System.Windows.Forms.ComboBox();
            this.btnPasta = new MioBotao();
            this.mioLabel1 = new MioLabel();
            this.txtFolder = new MioTextBox();
            this.mioWizardPage3 = new MioWizardPage();
            this.mioProgress = new MioProgressBar();
            this.mioLabel5 = new MioLabel();
            this.GridProgress = new MioDataGridView();
            this.mioWizardPage2 = new MioWizardPage();
            this.btnRemoverTurma = new MioBotao();
            this.bntAdd = new MioBotao();
            this.mioLabel4 = new MioLabel();
            this.mioLabel3 = new MioLabel();
            this.mioLabel2 = new MioLabel();
            this.GridGpuvsSIGE = new MioDataGridView();
            this.cmbTurmasSIGE = new MioComboBox();
            this.cmbTurmasGpu = new MioComboBox();
            this.mioWizardPage4 = new MioWizardPage();
            this.btnRemoveTempo = new MioBotao();
            this.txtFim = new MioTextBox();
            this.txtInicio = new MioTextBox();
            this.mioLabel9 = new MioLabel();
            this.txtInc = new MioTextBox();
            this.btnAddTempo = new MioBotao();
            this.mioLabel6 = new MioLabel();
            this.mioLabel7 = new MioLabel();
            this.mioLabel8 = new MioLabel();
            this.GridTempos = new CDataGrid(this.components);
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridProgress)).BeginInit();
            this.mioWizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridGpuvsSIGE)).BeginInit();
            this.mioWizardPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTempos)).BeginInit();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage4);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage4,
            this.mioWizardPage2,
            this.mioWizardPage3});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(563, 394);
            this.mioWizard1.TabIndex = 0;
            this.mioWizard1.Load += new System.EventHandler(this.mioWizard1_Load);
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Escolha os Ficheiros a Importar:";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = Properties.Resources.mioWizardHeader_Image;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(563, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Importação Horários GPUntis";
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.chkApagarHorarios);
            this.mioWizardPage1.Controls.Add(this.chkPreservarCaracteristicasDasTurmas);
            this.mioWizardPage1.Controls.Add(this.mioLabel10);
            this.mioWizardPage1.Controls.Add(this.cmbVersao);
            this.mioWizardPage1.Controls.Add(this.btnPasta);
            this.mioWizardPage1.Controls.Add(this.mioLabel1);
            this.mioWizardPage1.Controls.Add(this.txtFolder);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage1.TabIndex = 2;
            this.mioWizardPage1.Title = "Escolha os Ficheiros a Importar:";
            // 
            // chkApagarHorarios
            // 
            this.chkApagarHorarios.AutoSize = true;
            this.chkApagarHorarios.Checked = true;
            this.chkApagarHorarios.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApagarHorarios.Location = new System.Drawing.Point(27, 216);
            this.chkApagarHorarios.Name = "chkApagarHorarios";
            this.chkApagarHorarios.Size = new System.Drawing.Size(141, 17);
            this.chkApagarHorarios.TabIndex = 17;
            this.chkApagarHorarios.Text = "Apagar horários antigos";
            this.chkApagarHorarios.UseVisualStyleBackColor = true;
            // 
            // chkPreservarCaracteristicasDasTurmas
            // 
            this.chkPreservarCaracteristicasDasTurmas.AutoSize = true;
            this.chkPreservarCaracteristicasDasTurmas.Location = new System.Drawing.Point(27, 175);
            this.chkPreservarCaracteristicasDasTurmas.Name = "chkPreservarCaracteristicasDasTurmas";
            this.chkPreservarCaracteristicasDasTurmas.Size = new System.Drawing.Size(271, 17);
            this.chkPreservarCaracteristicasDasTurmas.TabIndex = 16;
            this.chkPreservarCaracteristicasDasTurmas.Text = "Preservar as características das turmas existentes ";
            this.chkPreservarCaracteristicasDasTurmas.UseVisualStyleBackColor = true;
            // 
            // mioLabel10
            // 
            this.mioLabel10.AutoEllipsis = true;
            this.mioLabel10.AutoSize = true;
            this.mioLabel10.DoNotTranslate = false;
            this.mioLabel10.IsTranslated = false;
            this.mioLabel10.Location = new System.Drawing.Point(24, 76);
            this.mioLabel10.Name = "mioLabel10";
            this.mioLabel10.Size = new System.Drawing.Size(44, 13);
            this.mioLabel10.TabIndex = 8;
            this.mioLabel10.Text = "Versão:";
            // 
            // cmbVersao
            // 
            this.cmbVersao.FormattingEnabled = true;
            this.cmbVersao.Items.AddRange(new object[] {
            "Anterior a 2010",
            "2010 ou superior"});
            this.cmbVersao.Location = new System.Drawing.Point(78, 72);
            this.cmbVersao.Name = "cmbVersao";
            this.cmbVersao.Size = new System.Drawing.Size(222, 21);
            this.cmbVersao.TabIndex = 7;
            this.cmbVersao.SelectedIndexChanged += new System.EventHandler(this.cmbVersao_SelectedIndexChanged);
            // 
            // btnPasta
            // 
            this.btnPasta.CheckPermission = true;
            this.btnPasta.CommandID = ((long)(0));
            this.btnPasta.CommandKey = "";
            this.btnPasta.DefaultButton = false;
            this.btnPasta.Enabled2 = true;
            this.btnPasta.Formato = MioBotao.Formatos.Normal;
            this.btnPasta.Hash = null;
            this.btnPasta.Icone = null;
            this.btnPasta.IconKey = null;
            this.btnPasta.Image = null;
            this.btnPasta.IsTranslated = false;
            this.btnPasta.Location = new System.Drawing.Point(456, 123);
            this.btnPasta.Name = "btnPasta";
            this.btnPasta.ShortcutText = "";
            this.btnPasta.ShowShortcut = false;
            this.btnPasta.Size = new System.Drawing.Size(81, 24);
            this.btnPasta.TabIndex = 6;
            this.btnPasta.Text = "Pasta";
            this.btnPasta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPasta.Tipo = MioBotao.Tipos.Normal;
            this.btnPasta.UseVisualStyleBackColor = true;
            this.btnPasta.Click += new System.EventHandler(this.btnPasta_Click);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(24, 129);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 5;
            this.mioLabel1.Text = "Pasta:";
            this.mioLabel1.Click += new System.EventHandler(this.mioLabel1_Click);
            // 
            // txtFolder
            // 
            this.txtFolder.BackColor = System.Drawing.Color.White;
            this.txtFolder.DataType = MioTextBox.DataTypes.Texto;
            this.txtFolder.DecimalPlaces = 2;
            this.txtFolder.HasSearchDelay = false;
            this.txtFolder.HourFormat = "HH:MM";
            this.txtFolder.Location = new System.Drawing.Point(78, 125);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(357, 21);
            this.txtFolder.TabIndex = 4;
            this.txtFolder.TextChanged += new System.EventHandler(this.txtFolder_TextChanged_1);
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.mioProgress);
            this.mioWizardPage3.Controls.Add(this.mioLabel5);
            this.mioWizardPage3.Controls.Add(this.GridProgress);
            this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage3.TabIndex = 4;
            this.mioWizardPage3.Title = "Importação";
            // 
            // mioProgress
            // 
            this.mioProgress.Location = new System.Drawing.Point(103, 247);
            this.mioProgress.Name = "mioProgress";
            this.mioProgress.Size = new System.Drawing.Size(427, 23);
            this.mioProgress.TabIndex = 6;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(38, 19);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(59, 13);
            this.mioLabel5.TabIndex = 5;
            this.mioLabel5.Text = "Progresso:";
            // 
            // GridProgress
            // 
            this.GridProgress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridProgress.DoNotTranslate = false;
            this.GridProgress.DoNotTranslateEnums = false;
            this.GridProgress.Location = new System.Drawing.Point(103, 19);
            this.GridProgress.Name = "GridProgress";
            this.GridProgress.Size = new System.Drawing.Size(427, 222);
            this.GridProgress.TabIndex = 0;
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.btnRemoverTurma);
            this.mioWizardPage2.Controls.Add(this.bntAdd);
            this.mioWizardPage2.Controls.Add(this.mioLabel4);
            this.mioWizardPage2.Controls.Add(this.mioLabel3);
            this.mioWizardPage2.Controls.Add(this.mioLabel2);
            this.mioWizardPage2.Controls.Add(this.GridGpuvsSIGE);
            this.mioWizardPage2.Controls.Add(this.cmbTurmasSIGE);
            this.mioWizardPage2.Controls.Add(this.cmbTurmasGpu);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "Turmas Turmas SIGE vs. GPUntis ";
            // 
            // btnRemoverTurma
            // 
            this.btnRemoverTurma.CheckPermission = true;
            this.btnRemoverTurma.CommandID = ((long)(0));
            this.btnRemoverTurma.CommandKey = "";
            this.btnRemoverTurma.DefaultButton = false;
            this.btnRemoverTurma.Enabled2 = true;
            this.btnRemoverTurma.Formato = MioBotao.Formatos.Normal;
            this.btnRemoverTurma.Hash = "Delete";
            this.btnRemoverTurma.Icone = null;
            this.btnRemoverTurma.IconKey = null;
            this.btnRemoverTurma.Image = null;
            this.btnRemoverTurma.IsTranslated = false;
            this.btnRemoverTurma.Location = new System.Drawing.Point(433, 238);
            this.btnRemoverTurma.Name = "btnRemoverTurma";
            this.btnRemoverTurma.ShortcutText = "";
            this.btnRemoverTurma.ShowShortcut = false;
            this.btnRemoverTurma.Size = new System.Drawing.Size(98, 32);
            this.btnRemoverTurma.TabIndex = 7;
            this.btnRemoverTurma.Text = "Apagar";
            this.btnRemoverTurma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoverTurma.Tipo = MioBotao.Tipos.Apagar;
            this.btnRemoverTurma.UseVisualStyleBackColor = true;
            this.btnRemoverTurma.Click += new System.EventHandler(this.btnRemoverTurma_Click);
            // 
            // bntAdd
            // 
            this.bntAdd.CheckPermission = true;
            this.bntAdd.CommandID = ((long)(0));
            this.bntAdd.CommandKey = "";
            this.bntAdd.DefaultButton = false;
            this.bntAdd.Enabled2 = true;
            this.bntAdd.Formato = MioBotao.Formatos.Normal;
            this.bntAdd.Hash = "Insert";
            this.bntAdd.Icone = null;
            this.bntAdd.IconKey = null;
            this.bntAdd.Image = null;
            this.bntAdd.IsTranslated = false;
            this.bntAdd.Location = new System.Drawing.Point(329, 238);
            this.bntAdd.Name = "bntAdd";
            this.bntAdd.ShortcutText = "";
            this.bntAdd.ShowShortcut = false;
            this.bntAdd.Size = new System.Drawing.Size(98, 32);
            this.bntAdd.TabIndex = 2;
            this.bntAdd.Text = "Acrescentar";
            this.bntAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bntAdd.Tipo = MioBotao.Tipos.Acrescentar;
            this.bntAdd.UseVisualStyleBackColor = true;
            this.bntAdd.Click += new System.EventHandler(this.bntAdd_Click);
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(100, 210);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(34, 13);
            this.mioLabel4.TabIndex = 6;
            this.mioLabel4.Text = "SIGE:";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(326, 210);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(30, 13);
            this.mioLabel3.TabIndex = 5;
            this.mioLabel3.Text = "Gpu:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(28, 18);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(69, 13);
            this.mioLabel2.TabIndex = 4;
            this.mioLabel2.Text = "Associações:";
            // 
            // GridGpuvsSIGE
            // 
            this.GridGpuvsSIGE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridGpuvsSIGE.DoNotTranslate = false;
            this.GridGpuvsSIGE.DoNotTranslateEnums = false;
            this.GridGpuvsSIGE.Location = new System.Drawing.Point(103, 18);
            this.GridGpuvsSIGE.Name = "GridGpuvsSIGE";
            this.GridGpuvsSIGE.Size = new System.Drawing.Size(427, 178);
            this.GridGpuvsSIGE.TabIndex = 3;
            // 
            // cmbTurmasSIGE
            // 
            this.cmbTurmasSIGE.AutoSort = true;
            this.cmbTurmasSIGE.DoNotTranslate = true;
            this.cmbTurmasSIGE.DoNotTranslateEnums = false;
            this.cmbTurmasSIGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTurmasSIGE.FormattingEnabled = true;
            this.cmbTurmasSIGE.IsTranslated = false;
            this.cmbTurmasSIGE.Location = new System.Drawing.Point(140, 206);
            this.cmbTurmasSIGE.Name = "cmbTurmasSIGE";
            this.cmbTurmasSIGE.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbTurmasSIGE.ShowSearchToolTip = true;
            this.cmbTurmasSIGE.Size = new System.Drawing.Size(168, 21);
            this.cmbTurmasSIGE.Sorter = null;
            this.cmbTurmasSIGE.TabIndex = 1;
            // 
            // cmbTurmasGpu
            // 
            this.cmbTurmasGpu.AutoSort = true;
            this.cmbTurmasGpu.DoNotTranslate = true;
            this.cmbTurmasGpu.DoNotTranslateEnums = false;
            this.cmbTurmasGpu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTurmasGpu.FormattingEnabled = true;
            this.cmbTurmasGpu.IsTranslated = false;
            this.cmbTurmasGpu.Location = new System.Drawing.Point(362, 206);
            this.cmbTurmasGpu.Name = "cmbTurmasGpu";
            this.cmbTurmasGpu.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbTurmasGpu.ShowSearchToolTip = true;
            this.cmbTurmasGpu.Size = new System.Drawing.Size(168, 21);
            this.cmbTurmasGpu.Sorter = null;
            this.cmbTurmasGpu.TabIndex = 0;
            // 
            // mioWizardPage4
            // 
            this.mioWizardPage4.Controls.Add(this.btnRemoveTempo);
            this.mioWizardPage4.Controls.Add(this.txtFim);
            this.mioWizardPage4.Controls.Add(this.txtInicio);
            this.mioWizardPage4.Controls.Add(this.mioLabel9);
            this.mioWizardPage4.Controls.Add(this.txtInc);
            this.mioWizardPage4.Controls.Add(this.btnAddTempo);
            this.mioWizardPage4.Controls.Add(this.mioLabel6);
            this.mioWizardPage4.Controls.Add(this.mioLabel7);
            this.mioWizardPage4.Controls.Add(this.mioLabel8);
            this.mioWizardPage4.Controls.Add(this.GridTempos);
            this.mioWizardPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage4.IsFinishPage = false;
            this.mioWizardPage4.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage4.Name = "mioWizardPage4";
            this.mioWizardPage4.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage4.TabIndex = 5;
            this.mioWizardPage4.Title = "Associação de Tempos";
            // 
            // btnRemoveTempo
            // 
            this.btnRemoveTempo.CheckPermission = true;
            this.btnRemoveTempo.CommandID = ((long)(0));
            this.btnRemoveTempo.CommandKey = "";
            this.btnRemoveTempo.DefaultButton = false;
            this.btnRemoveTempo.Enabled2 = true;
            this.btnRemoveTempo.Formato = MioBotao.Formatos.Normal;
            this.btnRemoveTempo.Hash = "Delete";
            this.btnRemoveTempo.Icone = null;
            this.btnRemoveTempo.IconKey = null;
            this.btnRemoveTempo.Image = null;
            this.btnRemoveTempo.IsTranslated = false;
            this.btnRemoveTempo.Location = new System.Drawing.Point(434, 238);
            this.btnRemoveTempo.Name = "btnRemoveTempo";
            this.btnRemoveTempo.ShortcutText = "";
            this.btnRemoveTempo.ShowShortcut = false;
            this.btnRemoveTempo.Size = new System.Drawing.Size(98, 32);
            this.btnRemoveTempo.TabIndex = 21;
            this.btnRemoveTempo.Text = "Apagar";
            this.btnRemoveTempo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoveTempo.Tipo = MioBotao.Tipos.Apagar;
            this.btnRemoveTempo.UseVisualStyleBackColor = true;
            this.btnRemoveTempo.Click += new System.EventHandler(this.btnRemoveTempo_Click_1);
            // 
            // txtFim
            // 
            this.txtFim.DataType = MioTextBox.DataTypes.Hora;
            this.txtFim.DecimalPlaces = 2;
            this.txtFim.HasSearchDelay = false;
            this.txtFim.HourFormat = "HH:MM";
            this.txtFim.Location = new System.Drawing.Point(249, 201);
            this.txtFim.Name = "txtFim";
            this.txtFim.Size = new System.Drawing.Size(54, 21);
            this.txtFim.TabIndex = 20;
            this.txtFim.Text = "09:00";
            // 
            // txtInicio
            // 
            this.txtInicio.DataType = MioTextBox.DataTypes.Hora;
            this.txtInicio.DecimalPlaces = 2;
            this.txtInicio.HasSearchDelay = false;
            this.txtInicio.HourFormat = "HH:MM";
            this.txtInicio.Location = new System.Drawing.Point(143, 201);
            this.txtInicio.Name = "txtInicio";
            this.txtInicio.Size = new System.Drawing.Size(54, 21);
            this.txtInicio.TabIndex = 19;
            this.txtInicio.Text = "08:00";
            // 
            // mioLabel9
            // 
            this.mioLabel9.AutoEllipsis = true;
            this.mioLabel9.DoNotTranslate = false;
            this.mioLabel9.IsTranslated = false;
            this.mioLabel9.Location = new System.Drawing.Point(353, 205);
            this.mioLabel9.Name = "mioLabel9";
            this.mioLabel9.Size = new System.Drawing.Size(132, 13);
            this.mioLabel9.TabIndex = 18;
            this.mioLabel9.Text = "Incremento(minutos):";
            // 
            // txtInc
            // 
            this.txtInc.DataType = MioTextBox.DataTypes.Inteiro;
            this.txtInc.DecimalPlaces = 2;
            this.txtInc.HasSearchDelay = false;
            this.txtInc.HourFormat = "HH:MM";
            this.txtInc.Location = new System.Drawing.Point(491, 201);
            this.txtInc.MaxLength = 9;
            this.txtInc.Name = "txtInc";
            this.txtInc.Size = new System.Drawing.Size(41, 21);
            this.txtInc.TabIndex = 17;
            this.txtInc.Text = "60";
            this.txtInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddTempo
            // 
            this.btnAddTempo.CheckPermission = true;
            this.btnAddTempo.CommandID = ((long)(0));
            this.btnAddTempo.CommandKey = "";
            this.btnAddTempo.DefaultButton = false;
            this.btnAddTempo.Enabled2 = true;
            this.btnAddTempo.Formato = MioBotao.Formatos.Normal;
            this.btnAddTempo.Hash = "Insert";
            this.btnAddTempo.Icone = null;
            this.btnAddTempo.IconKey = null;
            this.btnAddTempo.Image = null;
            this.btnAddTempo.IsTranslated = false;
            this.btnAddTempo.Location = new System.Drawing.Point(330, 238);
            this.btnAddTempo.Name = "btnAddTempo";
            this.btnAddTempo.ShortcutText = "";
            this.btnAddTempo.ShowShortcut = false;
            this.btnAddTempo.Size = new System.Drawing.Size(98, 32);
            this.btnAddTempo.TabIndex = 9;
            this.btnAddTempo.Text = "Acrescentar";
            this.btnAddTempo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddTempo.Tipo = MioBotao.Tipos.Acrescentar;
            this.btnAddTempo.UseVisualStyleBackColor = true;
            this.btnAddTempo.Click += new System.EventHandler(this.btnAddTempo_Click);
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(102, 205);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(36, 13);
            this.mioLabel6.TabIndex = 13;
            this.mioLabel6.Text = "Início:";
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(216, 205);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(27, 13);
            this.mioLabel7.TabIndex = 12;
            this.mioLabel7.Text = "Fim:";
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(30, 16);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(48, 13);
            this.mioLabel8.TabIndex = 11;
            this.mioLabel8.Text = "Tempos:";
            // 
            // GridTempos
            // 
            this.GridTempos.AllowUserToAddRows = false;
            this.GridTempos.AllowUserToDeleteRows = false;
            this.GridTempos.AllowUserToOrderColumns = true;
            this.GridTempos.AllowUserToResizeColumns = false;
            this.GridTempos.AllowUserToResizeRows = false;
            this.GridTempos.BackgroundColor = System.Drawing.Color.White;
            this.GridTempos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridTempos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.GridTempos.List = null;
            this.GridTempos.Location = new System.Drawing.Point(105, 16);
            this.GridTempos.Name = "GridTempos";
            this.GridTempos.SearchDisplay = null;
            this.GridTempos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridTempos.Size = new System.Drawing.Size(427, 178);
            this.GridTempos.TabIndex = 10;
            // 
            // frmImportGPUntis
            // 
            this.AcceptButton = this.btnPasta;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 394);
            this.Controls.Add(this.mioWizard1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportGPUntis";
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridProgress)).EndInit();
            this.mioWizardPage2.ResumeLayout(false);
            this.mioWizardPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridGpuvsSIGE)).EndInit();
            this.mioWizardPage4.ResumeLayout(false);
            this.mioWizardPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTempos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
