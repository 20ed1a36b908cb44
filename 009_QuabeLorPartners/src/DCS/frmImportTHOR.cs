/*
 * Runs a three-page wizard that imports timetable data from a folder. Page one validates the
 * folder, page two pairs THOR classes with SIGE classes, and page three saves those pairings and
 * runs the import with progress shown. The folder check sets `versao`, which is passed to the DCS
 * object built when page two is entered. That object's DcsToSigeTurmasMap, together with ListaDCS
 * and ListaSige, is shared by the add, remove and import handlers. Adding moves one item from each
 * list into the map, and removing moves the last pairing back, so a class is never both listed and
 * paired.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Schema;
using QuabeLor.Forms.Wizard;
using QuabeLor.Business.Turmas;
using QuabeLor.Business;
using QuabeLor.DTS;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Partners.THOR;
using QuabeLor.Strings;

namespace QuabeLor.Partners.DCS
{
    public partial class frmImportTHOR : FormMioBase
    {
        public frmImportTHOR()
        {
            this.InitializeComponent();

            SigeToDcsList = TurmasSIGEToTHOR.GetFromDB();

            // These resource strings overwrite the literal texts set in InitializeComponent, so
            // they must run after it.
            mioWizardHeader1.Description = MioResources.Turmas_thor_vs_turmas_sige;
            mioWizardHeader1.Title = MioResources.Importacao_de_horarios_thor;

            mioWizardPage2.Title = MioResources.Turmas_dcs_vs_turmas_sige;

            bntRemove.Text = MioResources.Remover;
            bntAdd.Text = MioResources.Acrescentar;

            mioLabel4.Text = MioResources.SIGE + ":";
            mioLabel3.Text = MioResources.THOR + ":";
            mioLabel2.Text = MioResources.Associacoes + ":";

            cmbTurmasSIGE.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            cmbTurmasDCS.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioWizardPage1.Title = MioResources.Escolha_os_ficheiros_a_importar_;
            btnPasta.Text = MioResources.Pasta;

            mioLabel1.Text = MioResources.Pasta + ":";
            mioWizardPage3.Title = MioResources.Importacao;
            mioLabel5.Text = MioResources.Progresso_;


        }

        /// <summary>
        /// Stays null until page two is first entered; the add, remove and import handlers all
        /// dereference it and rely on the wizard reaching that page first.
        /// </summary>
        DCS Dcs;
        private List<TurmasSIGEToTHOR> SigeToDcsList = null;
        private TurmaList ListaSige = null;
        private List<DcsTurma> ListaDCS;

        /// <summary>
        /// Next starts disabled and is only enabled by txtFolder_TextChanged. Both combos share one
        /// handler so Add reflects both selections. Pages[1] and Pages[2] are the second and third
        /// pages in the order given to Pages.AddRange.
        /// </summary>
        private void mioWizard1_Load(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = false;
            txtFolder.TextChanged += txtFolder_TextChanged;
            this.cmbTurmasSIGE.SelectedIndexChanged += new System.EventHandler(this.cmbTurmasSIGE_SelectionChangeCommitted);
            this.cmbTurmasDCS.SelectedIndexChanged += new System.EventHandler(this.cmbTurmasSIGE_SelectionChangeCommitted);
            mioWizard1.Pages[1].ShowFromNext += new EventHandler(frmImport_Page1_ShowFromNext);
            mioWizard1.Pages[2].ShowFromNext += new EventHandler(frmImport_Page2_ShowFromNext);
            GridDCSvsSIGE.AllowUserToAddRows = false;
          }

        private void cmbTurmasSIGE_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // When pairing empties a list, its SelectedItem becomes null and Add is disabled.
            bntAdd.Enabled = (cmbTurmasDCS.SelectedItem != null) && (cmbTurmasSIGE.SelectedItem != null);
        }

        private void frmImport_Page1_ShowFromNext(object sender, EventArgs e)
        {
            // Each forward visit builds a new DCS object, so going back and forward again reloads
            // the classes from the folder.
            Dcs = new DCS(txtFolder.Text, versao, true, chkPreservarCaracteristicasDasTurmas.Checked, VersaoTipo.V2);
            Dcs.Load();
            // A separate copy, so removing paired classes from it leaves Dcs.Turmas unchanged.
            ListaDCS = new List<DcsTurma>();
            ListaDCS.AddRange(Dcs.Turmas);
            ListaSige = new TurmaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            ListaSige.SelectAll();
            ListaSige.Sort(Compara);
           
        
            // Columns must exist before binding, because AutoGenerateColumns is turned off in
            // SetGrid.
            SetGrid();
            SetDataSources();
        }

        /// <summary>
        /// String CompareTo is culture-sensitive, and a null Nome on t1 would throw.
        /// </summary>
        private int Compara(Turma t1, Turma t2)
        {
            return t1.Nome.CompareTo(t2.Nome);
        }

        void frmImport_Page2_ShowFromNext(object sender, EventArgs e)
        {
            // Back stays disabled after the run, while Next is re-enabled even when the import
            // failed.
            this.mioWizard1.NextEnabled = false;
            ImportEvents.ProgressEvent += ImportEvents_ProgressEvent;
            try
            {
                mioWizard1.BackEnabled = false;
                
                // The pairings are saved before Import, so they persist even if the import throws.
                TurmasSIGEToDcs.Save(Dcs.DcsToSigeTurmasMap);
                
                Dcs.Import();
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Critico, ex.Message , MsgBots.Ok);
            }
            // The handler writes to this form's grid: it goes once the import is over.
            ImportEvents.ProgressEvent -= ImportEvents_ProgressEvent;
            this.mioWizard1.NextEnabled = true;
        }

        private void SetGrid()
        {
            // With AutoGenerateColumns off, each column shows only the property named in
            // DataPropertyName. The two 0.5 fill weights split the grid width in half.
            GridDCSvsSIGE.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridDCSvsSIGE.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridDCSvsSIGE.Columns.Clear();
            GridDCSvsSIGE.AutoGenerateColumns = false;
           
            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "TurmaSigeAsStr";
            col.HeaderText = MioResources.Turma_sige;
            col.FillWeight = (float)0.5;
            GridDCSvsSIGE.Columns.Add(col);
            GridDCSvsSIGE.EditMode = DataGridViewEditMode.EditProgrammatically;
            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "TurmaDCSAsStr";
            col.HeaderText = MioResources.Turma_dcs;
            col.FillWeight = (float)0.5;
            GridDCSvsSIGE.Columns.Add(col);
            
            
            GridProgress.Columns.Clear();     
            GridProgress.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridProgress.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridProgress.AutoGenerateColumns = false;
            
            // An unbound column; ImportEvents_ProgressEvent adds one row per message.
            col = new DataGridViewTextBoxColumn();
            col.HeaderText = MioResources.Mensagem;
            col.FillWeight = 1;
            GridProgress.Columns.Add(col);
            GridProgress.EditMode = DataGridViewEditMode.EditProgrammatically;
        }
        
        void txtFolder_TextChanged(object sender, EventArgs e)
        {
            // This runs on every edit. For example, a partly typed path fails Directory.Exists and
            // keeps Next disabled.
            versao = DCS.CheckForFiles(txtFolder.Text);
            mioWizard1.NextEnabled = (Directory.Exists(txtFolder.Text)) && versao != DCS.EnumVersao.Undefined;            
        }
        private void btnPasta_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // Assigning txtFolder.Text below raises TextChanged, which runs the folder check
            // again.
            if (Directory.Exists(this.txtFolder.Text))
            {
                dlg.SelectedPath = this.txtFolder.Text;
            }

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtFolder.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Next is only enabled by txtFolder_TextChanged, which first overwrites this value, so
        /// this initial value is never the one passed to DCS.
        /// </summary>
        DCS.EnumVersao versao = DCS.EnumVersao.FMM;
        private void bntAdd_Click(object sender, EventArgs e)
        {
            if (cmbTurmasSIGE.SelectedItem != null && cmbTurmasDCS.SelectedItem!=null)
            {
                // Both classes leave their lists so neither can be paired twice. The map appends,
                // so the grid's last row is the new pairing and is scrolled to and selected.
                Dcs.DcsToSigeTurmasMap.Add(new TurmasSIGEToDcs((Turma) cmbTurmasSIGE.SelectedItem, (DcsTurma) cmbTurmasDCS.SelectedItem));
                ListaSige.Remove((Turma) cmbTurmasSIGE.SelectedItem);
                ListaDCS.Remove((DcsTurma) cmbTurmasDCS.SelectedItem);
                SetDataSources();
                if(GridDCSvsSIGE.Rows.Count>0)
                {
                    this.GridDCSvsSIGE.FirstDisplayedCell = GridDCSvsSIGE[0, GridDCSvsSIGE.Rows.Count - 1];
                    GridDCSvsSIGE.Rows[GridDCSvsSIGE.Rows.Count - 1].Selected = true;
                }
            }
        }

        private void SetDataSources()
        {
            // The grid is cleared first and then bound to a new BindingList over the same map.
            // AllowNew false stops the grid from creating blank pairings.
            GridDCSvsSIGE.DataSource = null;
            BindingList<TurmasSIGEToDcs> list = new BindingList<TurmasSIGEToDcs>(Dcs.DcsToSigeTurmasMap);
            list.AllowNew = false;
            GridDCSvsSIGE.DataSource = list;
            
            // Reassigning the same list object would not refresh the combo, so it is set to null
            // first. DisplayMember is set before binding: set after binding an emptied list (its last class paired),
            // it selects an item that is not there.
            cmbTurmasDCS.DataSource = null;
            cmbTurmasDCS.DisplayMember = "Descritivo";
            cmbTurmasDCS.DataSource = ListaDCS;

            cmbTurmasSIGE.DataSource = null;
            cmbTurmasSIGE.DisplayMember = "NomeAno";
            cmbTurmasSIGE.DataSource = ListaSige;


        }

        void btnImport_Click(object sender, EventArgs e)
        {
            ImportEvents.ProgressEvent += ImportEvents_ProgressEvent;
            try             
            {
                Dcs.Import();
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Critico , ex.Message , MsgBots.Ok);
            }
            ImportEvents.ProgressEvent -= ImportEvents_ProgressEvent;
            mioWizard1.NextEnabled = true;
        }

        /// <summary>
        /// Called during Import on the UI thread. DoEvents lets the new row and the progress bar
        /// repaint before the import continues.
        /// </summary>
        private void ImportEvents_ProgressEvent(string Message, int Percentagem)
        {
            GridProgress.Rows.Add(new object[] { Message });
            mioProgress.Value = Percentagem;
            // Scrolls so the newest message stays visible.
            if (GridProgress.Rows.Count - 1 >= 0)
                GridProgress.FirstDisplayedScrollingRowIndex = GridProgress.Rows.Count - 1;
            System.Windows.Forms.Application.DoEvents();
        }

        private void bntRemove_Click(object sender, EventArgs e)
        {
            // Undoes only the most recent pairing, in last-in-first-out order. The two classes
            // return to the end of their lists, and nothing happens when the map is empty.
            if(Dcs.DcsToSigeTurmasMap.Count >0)
            { 
                TurmasSIGEToDcs referencia =Dcs.DcsToSigeTurmasMap[Dcs.DcsToSigeTurmasMap.Count - 1];
                ListaSige.Add(referencia.TurmaSige);
                ListaDCS.Add(referencia.TurmaDcs);
                // Both classes are read out of the entry before it is removed; removing first
                // would lose them.
                Dcs.DcsToSigeTurmasMap.RemoveAt(Dcs.DcsToSigeTurmasMap.Count - 1);
                SetDataSources();
                if(GridDCSvsSIGE.Rows.Count>0)
                { 
                    GridDCSvsSIGE.FirstDisplayedCell = GridDCSvsSIGE[0, GridDCSvsSIGE.Rows.Count - 1];
                    GridDCSvsSIGE.Rows[GridDCSvsSIGE.Rows.Count - 1].Selected = true;
                }
            }
        }
    }
}
