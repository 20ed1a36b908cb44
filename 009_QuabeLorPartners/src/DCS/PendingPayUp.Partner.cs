/*
 * Runs a modal wizard that opens a JPM database folder, lets the user pair JPM subsidies with SIGE
 * escalões, and then imports into SIGE. The wizard's ShowFromNext events drive the flow: entering
 * page 2 loads the database, page 3 fills the pairing combos, and page 4 runs the import. A single
 * jpmImport instance carries the opened data and the chosen pairings from one step to the next.
 * Both the load and the import report through the static ImportEvents.ProgressEvent, which this
 * form mirrors into whichever progress page is visible.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace QuabeLor.Partners.DCS
{
    /// <summary>
    /// Open it through Run; the import state lives in the form instance and is not reused once the
    /// dialog closes.
    /// </summary>
    public class frmImportJPM : QuabeLor.Forms.FormMioBase
    {
        /// <summary>
        /// Folder of the calling assembly, set only when the registry gives no usable driver path.
        /// </summary>
        private string DefaultDriverDir;
        /// <summary>
        /// Path of the ODBC driver handed to jpmImport.Load; it is replaced by the typed text when
        /// DriverExists is false.
        /// </summary>
        private string DriverFile;
        /// <summary>
        /// True only when InitMe found a driver file on disk; it also decides whether the driver
        /// text box is shown and counts in CanNext.
        /// </summary>
        private bool DriverExists;

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private QuabeLor.Forms.Common.MioBotao btnPasta;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioTextBox txtFolder;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private System.Windows.Forms.ProgressBar mioProgress;
        private System.Windows.Forms.DataGridView GridProgress;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage3;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage4;
        private QuabeLor.Forms.Common.MioBotao bntAdd;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Data.MioDataGridView GridJPMvsSIGE;
        private QuabeLor.Forms.Common.MioComboBox cmbSubsidiosSige;
        private QuabeLor.Forms.Common.MioComboBox cmbSubsidioJPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColJPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIGE;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage5;
        private System.Windows.Forms.ProgressBar ProgressImport;
        private System.Windows.Forms.DataGridView GridImport;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioTextBox txtPass;
        private QuabeLor.Forms.Common.MioBotao btnDriver;
        private QuabeLor.Forms.Common.MioLabel lblDriver;
        private QuabeLor.Forms.Common.MioTextBox txtDriver;
        private System.Windows.Forms.CheckBox chkParaSemTurma;

        /// <summary>
        /// Shared across the load, pairing and import steps, so the pairings that bntAdd_Click
        /// records reach Import().
        /// </summary>
        private JPM.JPM jpmImport = new QuabeLor.Partners.JPM.JPM();

        private System.ComponentModel.IContainer components = null;

        public frmImportJPM()
        {
            InitializeComponent();

            InitMe();
            //------------ Traduzir textos do form --------------- //
            mioWizardHeader1.Description = QuabeLor.Strings.MioResources.Escolha_os_ficheiros_a_importar_;
            mioWizardHeader1.Title = QuabeLor.Strings.MioResources.Importacao_JPM;
            mioWizardPage1.Title = QuabeLor.Strings.MioResources.Escolha_os_ficheiros_a_importar_;

            btnDriver.Text = QuabeLor.Strings.MioResources.Driver;
            this.lblDriver.Text = QuabeLor.Strings.MioResources.Driver + ":";

            this.mioLabel5.Text = QuabeLor.Strings.MioResources.Password + ":";

            this.btnPasta.Text = QuabeLor.Strings.MioResources.Pasta;
            this.mioLabel1.Text = QuabeLor.Strings.MioResources.Pasta + ":";

            mioWizardPage5.Title = QuabeLor.Strings.MioResources.Importacao;

            this.mioWizardPage4.Title = QuabeLor.Strings.MioResources.Subsidios_jpm_vs_subsidios_sige;
            this.bntAdd.Text = QuabeLor.Strings.MioResources.Acrescentar;
            this.mioLabel4.Text = QuabeLor.Strings.MioResources.SIGE + ":";
            this.mioLabel3.Text = QuabeLor.Strings.MioResources.JPM + ":";
            this.mioLabel2.Text = QuabeLor.Strings.MioResources.Associacoes_de_subsidios_;
            this.ColJPM.HeaderText = QuabeLor.Strings.MioResources.JPM;
            this.SIGE.HeaderText = QuabeLor.Strings.MioResources.SIGE;
            this.cmbSubsidiosSige.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            this.cmbSubsidioJPM.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;

            this.chkParaSemTurma.Text = QuabeLor.Strings.MioResources.Passar_todos_alunos_para_sem_turma;

            this.Text = QuabeLor.Strings.MioResources.Importacao_JPM;
            //---------------------------------------------------- //
        }

        //------------------------------------  Método Run  -------------------------------------

        public static DialogResult Run()
        {
            // ShowDialog blocks until the wizard closes and hands its result back to the caller.
            frmImportJPM frmImport = new frmImportJPM();

            return frmImport.ShowDialog();
        }

        //--------------------------- Inicialização dos componentes ----------------------------

        private void InitMe()
        {
            //------- Verifica se o Driver dbisam existe --------
            try
            {
                // The registry DSN path is tried first. If it is empty or the file is gone,
                // dbisamod.dll beside the calling assembly is tried next.
                DriverFile = GetLastDriverPath();
                if (!string.IsNullOrEmpty(DriverFile) && System.IO.File.Exists(DriverFile))
                {
                    txtDriver.Visible = false;
                    btnDriver.Visible = false;
                    lblDriver.Visible = false;
                    DriverExists = true;
                }
                else
                {
                    // CodeBase is a URI, so it goes through Uri.LocalPath to get a file path
                    // before the directory part is taken from it.
                    DefaultDriverDir      = System.IO.Path.GetDirectoryName(new System.Uri(System.Reflection.Assembly.GetCallingAssembly().CodeBase).LocalPath);
                    DriverFile = System.IO.Path.Combine(DefaultDriverDir, "dbisamod.dll");
                    if (System.IO.File.Exists(DriverFile))
                    {
                        txtDriver.Visible = false;
                        btnDriver.Visible = false;
                        lblDriver.Visible = false;
                        DriverExists = true;
                    }
                }

            }
            catch
            {
                // Any failure in either lookup leaves the driver controls visible so the user must
                // pick the file by hand.
                DriverExists = false;
            }

            // Configurar Grelha de Progresso
            GridProgress.Columns.Add(new DataGridViewTextBoxColumn());

            GridProgress.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            GridProgress.Columns[0].SortMode     = DataGridViewColumnSortMode.NotSortable;

            GridProgress.ColumnHeadersVisible = false;

            GridProgress.AllowUserToResizeRows = false;
            GridProgress.ReadOnly              = true;

            GridProgress.Rows.Clear();
            GridProgress.MultiSelect = false;

            // Configurar Grelha de Importação
            GridImport.Columns.Add(new DataGridViewTextBoxColumn());

            GridImport.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            GridImport.Columns[0].SortMode     = DataGridViewColumnSortMode.NotSortable;

            GridImport.AllowUserToResizeRows = false;
            GridImport.ReadOnly              = true;

            GridImport.Rows.Clear();
            GridImport.MultiSelect = false;
            GridImport.ColumnHeadersVisible = false;

            GridJPMvsSIGE.ReadOnly                  = true;
            GridJPMvsSIGE.Rows.Clear();
            GridJPMvsSIGE.SelectionMode             = DataGridViewSelectionMode.FullRowSelect;
            GridJPMvsSIGE.AllowUserToResizeRows     = false;
            GridImport.ColumnHeadersVisible         = false;

            // Next stays off until the wizard's Load handler runs CanNext against the initial
            // field values.
            mioWizard1.NextEnabled                  = false;


            //----------------- EVENTOS -------
            this.txtFolder.TextChanged                      += new EventHandler(txtFolder_TextChanged);
            this.txtDriver.TextChanged                      += new EventHandler(txtDriver_TextChanged);
            this.txtPass.TextChanged                        += new EventHandler(txtPass_TextChanged);
            // This subscribes to a static event, so the handler outlives the form unless Dispose
            // removes it.
            QuabeLor.DTS.ImportEvents.ProgressEvent          += new QuabeLor.DTS.ProgressDelegate(ImportEvents_ProgressEvent);
            // Pages holds page1, page2, page3 and page5 in that order. Pages[1] is the
            // load-progress page, Pages[2] is the page holding the pairing controls, and Pages[3]
            // is the import-progress page.
            mioWizard1.Pages[1].ShowFromNext                += new EventHandler(frmImportJPMPage1_ShowFromNext);
            mioWizard1.Pages[2].ShowFromNext                += new EventHandler(frmImportJPMPage2_ShowFromNext);
            mioWizard1.Pages[3].ShowFromNext                += new EventHandler(frmImportJPMPage3_ShowFromNext);

            this.cmbSubsidiosSige.SelectedIndexChanged      += new EventHandler(cmbSubsidiosSige_SelectedIndexChanged);
            // Both combos share one handler, because Add needs a selection in each.
            this.cmbSubsidioJPM.SelectedIndexChanged        += new EventHandler(cmbSubsidiosSige_SelectedIndexChanged);
            
        }

        private void txtPass_TextChanged(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = CanNext();
        }

        private void txtDriver_TextChanged(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = CanNext();
        }

        private void txtFolder_TextChanged(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = CanNext();
        }

        /// <summary>
        /// Next is allowed only when the folder exists and holds Alunos.dat, the password is not
        /// empty, and the driver file exists or its box is hidden. For example, a valid folder with
        /// an empty password keeps Next off.
        /// </summary>
        private bool CanNext()
        {
            return ((System.IO.File.Exists(txtDriver.Text) || !txtDriver.Visible) &&
                    System.IO.Directory.Exists(txtFolder.Text) && !string.IsNullOrEmpty(txtPass.Text) &&
                    System.IO.File.Exists(System.IO.Path.Combine(txtFolder.Text, "Alunos.dat")));
        }

        private void cmbSubsidiosSige_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen.
            this.bntAdd.Enabled = (this.cmbSubsidioJPM.SelectedIndex != -1 && this.cmbSubsidiosSige.SelectedIndex != -1);
        }

        //------------------- Eventos da Página 1 ------------------

        /// <summary>
        /// Página que abre a base de dados do JPM
        /// </summary>
        private void frmImportJPMPage1_ShowFromNext(object sender, EventArgs e)
        {
            // All buttons stay off while Load runs on the UI thread, so the user cannot navigate
            // mid-load. DoEvents lets the page paint first.
            mioWizard1.BackEnabled      = false;
            mioWizard1.NextEnabled      = false;
            mioWizard1.CancelEnabled    = false;

            Application.DoEvents();

            // When no driver was found at start-up, the path the user typed or browsed is used.
            if(!DriverExists)
                DriverFile = this.txtDriver.Text;

            //------------ Abrir a Base de Dados ---------------

            if (jpmImport.Load(DriverFile, this.txtFolder.Text, this.txtPass.Text))
            {
                // Back stays disabled on success, so the opened database is not loaded a second
                // time by re-entering this page.
                mioWizard1.NextEnabled = true;
                mioWizard1.CancelEnabled = true;
            }
            else
            {
                // On a failed load only Back and Cancel work, sending the user back to fix the
                // folder, password or driver.
                mioWizard1.NextEnabled = false;
                mioWizard1.BackEnabled = true;
                mioWizard1.CancelEnabled = true;
            }

        }

        //------------------- Eventos da Página 2 ------------------

        /// <summary>
        /// Página que carrega os subsídios do JPM e os escalões do SIGE nas listas
        /// </summary>
        private void frmImportJPMPage2_ShowFromNext(object sender, EventArgs e)
        {
            // Back is disabled here, so the combos are not filled again, which would duplicate
            // their items.
            mioWizard1.BackEnabled = false;

            Application.DoEvents();

            //----------- Carregar Subsidios jpm ----------------

            if (jpmImport.Subsidios.Count == 0)
                mioWizard1.Next();

            // With no JPM subsidies the wizard has already moved on, and this loop adds nothing.
            for (int i = 0; i < jpmImport.Subsidios.Count; i++)
            {
                this.cmbSubsidioJPM.Items.Add(jpmImport.Subsidios[i]);
            }


            //----------- Carregar Subsidios Sige ---------------

            QuabeLor.Business.Escaloes.EscalaoList EscaloesSIGE = new QuabeLor.Business.Escaloes.EscalaoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            // Every SIGE escalão is loaded as an object, so bntAdd_Click can cast SelectedItem
            // back to dbEscalao.
            EscaloesSIGE.SelectAll();

            // The combo shows each escalão's Nome while holding the whole object.
            this.cmbSubsidiosSige.DisplayMember = "Nome";

            for (int i = 0; i < EscaloesSIGE.Count; i++)
            {
                this.cmbSubsidiosSige.Items.Add(EscaloesSIGE[i]);
            }

            // Add starts disabled, because neither combo has a selection after filling.
            bntAdd.Enabled = (this.cmbSubsidioJPM.SelectedIndex != -1 && this.cmbSubsidiosSige.SelectedIndex != -1);

        }

        //------------------- Eventos da Página 3 ------------------

        /// <summary>
        /// Importa os dados do JPM para o SIGE depois de configurar as associações de subsídios
        /// </summary>
        private void frmImportJPMPage3_ShowFromNext(object sender, EventArgs e)
        {
            // Both Back and Next stay off until the import ends. Next is turned on again in every
            // outcome so the wizard can finish.
            mioWizard1.BackEnabled = false;
            mioWizard1.NextEnabled = false;

            //----- Iniciar Import -------

            Application.DoEvents();

            try
            {
                // When checked, all TurmaUtilizadorList entries are deleted before the import
                // starts, and this deletion is not undone if Import fails.
                if (chkParaSemTurma.Checked)
                    QuabeLor.Business.Turmas.TurmaUtilizadorList.DeleteAll();

                // Import reads the pairings gathered on the previous page from
                // jpmImport.SubsidiosJPMvsSIGE.
                jpmImport.Import();

                mioWizard1.NextEnabled = true;
            }
            catch (System.Data.Odbc.OdbcException)
            {
                mioWizard1.NextEnabled = true;

                QuabeLor.Forms.MsgBox.Go(QuabeLor.Forms.MsgTipo.Erro, QuabeLor.Strings.MioResources.Erro_ao_ligar_a_Base_de_Dados, QuabeLor.Forms.MsgBots.Ok);
                // An ODBC error means the connection failed, so only that message is shown and the
                // dialog closes.
                this.Close();
            }
            catch (Exception ex)
            {
                mioWizard1.NextEnabled = true;

                QuabeLor.Forms.MsgBox.Go(QuabeLor.Forms.MsgTipo.Erro, QuabeLor.Strings.MioResources.Erro_na_importacao_ + Environment.NewLine + ex.Message, QuabeLor.Forms.MsgBots.Ok);
                this.Close();
            }

        }

        //----------------------------- Eventos ---------------------------------

        private void ImportEvents_ProgressEvent(string Message, int Percentagem)
        {
            // Whether a message goes to the load log or the import log depends on which progress
            // page is visible.
            if (mioWizard1.Pages[1].Visible)
            {
                // An empty grid takes the message straight away. The check below then sees it as
                // the last row and does not add it twice.
                if (GridProgress.Rows.Count == 0)
                    GridProgress.Rows.Add(new object[] { Message });

                if (GridProgress.Rows.Count >= 1)
                {
                    object Text = GridProgress.Rows[GridProgress.Rows.Count - 1].Cells[0].Value;
                    // Only a message that differs from the last row is appended. For example, the
                    // sequence "A", "A", "B" gives two rows, "A" and "B".
                    if (Text == null || Text.ToString() != Message)
                    {
                        GridProgress.Rows.Add(new object[] { Message });
                    }
                }

                // With the ProgressBar default range of 0 to 100, a percentage outside it makes
                // the setter throw.
                mioProgress.Value = Percentagem;
            }

            if (mioWizard1.Pages[3].Visible)
            {
                if (GridImport.Rows.Count == 0)
                    GridImport.Rows.Add(new object[] { Message });

                if (GridImport.Rows.Count >= 1)
                {
                    object Text = GridImport.Rows[GridImport.Rows.Count - 1].Cells[0].Value;
                    if (Text == null || Text.ToString() != Message)
                    {
                        GridImport.Rows.Add(new object[] { Message });
                    }
                }

                ProgressImport.Value = Percentagem;
            }

            // The load and import run on the UI thread, so this call is what repaints the grids
            // and bar between events.
            Application.DoEvents();


        }

        private void btnPasta_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderDialog = new FolderBrowserDialog();

            // The dialog opens at the current folder only when that folder still exists.
            if (System.IO.Directory.Exists(txtFolder.Text))
            {
                FolderDialog.SelectedPath = txtFolder.Text;
            }

            if (FolderDialog.ShowDialog() == DialogResult.OK)
            {
                txtFolder.Text = FolderDialog.SelectedPath;
            }
        }

        private void bntAdd_Click(object sender, EventArgs e)
        {
            this.GridJPMvsSIGE.Rows.Add(new object[] { this.cmbSubsidioJPM.Text, this.cmbSubsidiosSige.Text });
            // The JPM subsidy text is the key and the chosen escalão object is the value handed to
            // Import.
            this.jpmImport.SubsidiosJPMvsSIGE.Add(this.cmbSubsidioJPM.Text, (QuabeLor.Business.Escaloes.dbEscalao)this.cmbSubsidiosSige.SelectedItem);

            // Removing both chosen items means each JPM subsidy and each escalão can be paired
            // only once.
            this.cmbSubsidioJPM.Items.RemoveAt(this.cmbSubsidioJPM.SelectedIndex);
            this.cmbSubsidiosSige.Items.RemoveAt(this.cmbSubsidiosSige.SelectedIndex);
            
            if(this.cmbSubsidioJPM.Items.Count > 0)
                this.cmbSubsidioJPM.SelectedIndex = 0;

            if (cmbSubsidiosSige.Items.Count > 0)
                this.cmbSubsidiosSige.SelectedIndex = 0;

            // A count of at least one row means there is a last row to scroll into view.
            if (this.GridJPMvsSIGE.Rows.Count - 1 >= 0)
                this.GridJPMvsSIGE.FirstDisplayedScrollingRowIndex = this.GridJPMvsSIGE.Rows.Count - 1;

            // Add turns off once either list runs out, since no further pair could be formed.
            this.bntAdd.Enabled = (this.cmbSubsidioJPM.Items.Count != 0 && this.cmbSubsidiosSige.Items.Count != 0);
        }

        private void btnDriver_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();

            // Setting the text raises TextChanged, which runs CanNext again.
            if (openFile.ShowDialog() == DialogResult.OK)
                this.txtDriver.Text = openFile.FileName;
        }

        private string GetLastDriverPath()
        {
            try
            {
                // Each OpenSubKey returns null for a missing key, and the next call on it throws.
                // The catch below turns that into an empty result.
                Microsoft.Win32.RegistryKey localMachine = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE");
                Microsoft.Win32.RegistryKey odbc = localMachine.OpenSubKey("ODBC");
                Microsoft.Win32.RegistryKey odbcini = odbc.OpenSubKey("ODBC.INI");
                // The subkey name is matched case-insensitively here, and then opened by its
                // literal name.
                if (HaveSubKey(odbcini,"mioimport1"))
                {
                    // The key is reopened from the root, and the Driver value read from it is the
                    // DSN's driver path.
                    odbcini = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("ODBC").OpenSubKey("ODBC.INI").OpenSubKey("mioimport1");
                        if (odbcini == null) return "";

                        object odbcPath = odbcini.GetValue("Driver");
                        if (odbcPath == null) return "";

                        return odbcPath.ToString();
                }
            }
            catch { }
            // An empty string means no registered driver, and InitMe then falls back to the
            // assembly folder.
            return "";
        }

        /// <summary>
        /// Returns true when any subkey name equals Name, ignoring case; a null key or a read error
        /// gives false.
        /// </summary>
        private bool HaveSubKey(Microsoft.Win32.RegistryKey SubKey,string  Name)
        {
            try 
            {
                string[] keys = SubKey.GetSubKeyNames();
                for (int i = 0; i<keys.Length; i++)
                {
                    // Empty names are skipped before ToUpper is called on them.
                    if (!String.IsNullOrEmpty(keys[i]))
                    if (keys[i].ToUpper()==Name.ToUpper()) return true;
                }

            } catch{}
            return false;
        }

        private void mioWizard1_Load(object sender, EventArgs e)
        {
            // Runs once when the wizard loads, so the Next button reflects the initial field
            // values.
            mioWizard1.NextEnabled = CanNext();
        }

        protected override void Dispose(bool disposing)
        {
            // The progress handler writes to this form's grids: it goes with the form.
            QuabeLor.DTS.ImportEvents.ProgressEvent -= ImportEvents_ProgressEvent;
            // Designer-created components are released only on an explicit dispose, not when the
            // finalizer runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The wizard's page order set here is what the Pages indexes in InitMe
        /// rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportJPM));
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioProgress = new System.Windows.Forms.ProgressBar();
            this.GridProgress = new System.Windows.Forms.DataGridView();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.btnDriver = new QuabeLor.Forms.Common.MioBotao();
            this.lblDriver = new QuabeLor.Forms.Common.MioLabel();
            this.txtDriver = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.txtPass = new QuabeLor.Forms.Common.MioTextBox();
            this.btnPasta = new QuabeLor.Forms.Common.MioBotao();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.txtFolder = new QuabeLor.Forms.Common.MioTextBox();
            this.mioWizardPage5 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.ProgressImport = new System.Windows.Forms.ProgressBar();
            this.GridImport = new System.Windows.Forms.DataGridView();
            this.mioWizardPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioWizardPage4 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.bntAdd = new QuabeLor.Forms.Common.MioBotao();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.GridJPMvsSIGE = new QuabeLor.Forms.Data.MioDataGridView();
            this.ColJPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSubsidiosSige = new QuabeLor.Forms.Common.MioComboBox();
            this.cmbSubsidioJPM = new QuabeLor.Forms.Common.MioComboBox();
            this.chkParaSemTurma = new System.Windows.Forms.CheckBox();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridProgress)).BeginInit();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizardPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridImport)).BeginInit();
            this.mioWizardPage3.SuspendLayout();
            this.mioWizardPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridJPMvsSIGE)).BeginInit();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Controls.Add(this.mioWizardPage5);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.mioWizardPage3,
            this.mioWizardPage5});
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
            this.mioWizardHeader1.Image = ((System.Drawing.Image)(resources.GetObject("mioWizardHeader1.Image")));
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(563, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Importação JPM";
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.mioProgress);
            this.mioWizardPage2.Controls.Add(this.GridProgress);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = null;
            // 
            // mioProgress
            // 
            this.mioProgress.Location = new System.Drawing.Point(22, 253);
            this.mioProgress.Name = "mioProgress";
            this.mioProgress.Size = new System.Drawing.Size(514, 15);
            this.mioProgress.TabIndex = 5;
            // 
            // GridProgress
            // 
            this.GridProgress.AllowUserToAddRows = false;
            this.GridProgress.AllowUserToDeleteRows = false;
            this.GridProgress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridProgress.Location = new System.Drawing.Point(22, 22);
            this.GridProgress.Name = "GridProgress";
            this.GridProgress.ReadOnly = true;
            this.GridProgress.RowHeadersVisible = false;
            this.GridProgress.Size = new System.Drawing.Size(514, 208);
            this.GridProgress.TabIndex = 4;
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.chkParaSemTurma);
            this.mioWizardPage1.Controls.Add(this.btnDriver);
            this.mioWizardPage1.Controls.Add(this.lblDriver);
            this.mioWizardPage1.Controls.Add(this.txtDriver);
            this.mioWizardPage1.Controls.Add(this.mioLabel5);
            this.mioWizardPage1.Controls.Add(this.txtPass);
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
            // btnDriver
            // 
            this.btnDriver.CommandKey = "";
            this.btnDriver.DefaultButton = false;
            this.btnDriver.Enabled2 = true;
            this.btnDriver.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnDriver.Icone = null;
            this.btnDriver.IconKey = null;
            this.btnDriver.Image = null;
            this.btnDriver.IsTranslated = false;
            this.btnDriver.Location = new System.Drawing.Point(456, 168);
            this.btnDriver.Name = "btnDriver";
            this.btnDriver.ShortcutText = "";
            this.btnDriver.ShowShortcut = false;
            this.btnDriver.Size = new System.Drawing.Size(81, 24);
            this.btnDriver.TabIndex = 11;
            this.btnDriver.Text = "Driver";
            this.btnDriver.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDriver.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnDriver.UseVisualStyleBackColor = true;
            this.btnDriver.Click += new System.EventHandler(this.btnDriver_Click);
            // 
            // lblDriver
            // 
            this.lblDriver.AutoEllipsis = true;
            this.lblDriver.AutoSize = true;
            this.lblDriver.DoNotTranslate = false;
            this.lblDriver.IsTranslated = false;
            this.lblDriver.Location = new System.Drawing.Point(24, 179);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new System.Drawing.Size(40, 13);
            this.lblDriver.TabIndex = 10;
            this.lblDriver.Text = "Driver:";
            // 
            // txtDriver
            // 
            this.txtDriver.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtDriver.HasSearchDelay = false;
            this.txtDriver.HourFormat = "HH:MM";
            this.txtDriver.Location = new System.Drawing.Point(92, 171);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(343, 21);
            this.txtDriver.TabIndex = 9;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(24, 138);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(57, 13);
            this.mioLabel5.TabIndex = 8;
            this.mioLabel5.Text = "Password:";
            // 
            // txtPass
            // 
            this.txtPass.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtPass.HasSearchDelay = false;
            this.txtPass.HourFormat = "HH:MM";
            this.txtPass.Location = new System.Drawing.Point(92, 130);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '•';
            this.txtPass.Size = new System.Drawing.Size(343, 21);
            this.txtPass.TabIndex = 7;
            this.txtPass.UseSystemPasswordChar = true;
            // 
            // btnPasta
            // 
            this.btnPasta.CommandKey = "";
            this.btnPasta.DefaultButton = false;
            this.btnPasta.Enabled2 = true;
            this.btnPasta.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnPasta.Icone = null;
            this.btnPasta.IconKey = null;
            this.btnPasta.Image = null;
            this.btnPasta.IsTranslated = false;
            this.btnPasta.Location = new System.Drawing.Point(456, 88);
            this.btnPasta.Name = "btnPasta";
            this.btnPasta.ShortcutText = "";
            this.btnPasta.ShowShortcut = false;
            this.btnPasta.Size = new System.Drawing.Size(81, 24);
            this.btnPasta.TabIndex = 6;
            this.btnPasta.Text = "Pasta";
            this.btnPasta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPasta.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPasta.UseVisualStyleBackColor = true;
            this.btnPasta.Click += new System.EventHandler(this.btnPasta_Click);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(24, 99);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 5;
            this.mioLabel1.Text = "Pasta:";
            // 
            // txtFolder
            // 
            this.txtFolder.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtFolder.HasSearchDelay = false;
            this.txtFolder.HourFormat = "HH:MM";
            this.txtFolder.Location = new System.Drawing.Point(92, 91);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(343, 21);
            this.txtFolder.TabIndex = 4;
            // 
            // mioWizardPage5
            // 
            this.mioWizardPage5.Controls.Add(this.ProgressImport);
            this.mioWizardPage5.Controls.Add(this.GridImport);
            this.mioWizardPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage5.IsFinishPage = false;
            this.mioWizardPage5.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage5.Name = "mioWizardPage5";
            this.mioWizardPage5.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage5.TabIndex = 5;
            this.mioWizardPage5.Title = "Importação";
            // 
            // ProgressImport
            // 
            this.ProgressImport.Location = new System.Drawing.Point(25, 243);
            this.ProgressImport.Name = "ProgressImport";
            this.ProgressImport.Size = new System.Drawing.Size(514, 23);
            this.ProgressImport.TabIndex = 6;
            // 
            // GridImport
            // 
            this.GridImport.AllowUserToAddRows = false;
            this.GridImport.AllowUserToDeleteRows = false;
            this.GridImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridImport.Location = new System.Drawing.Point(25, 19);
            this.GridImport.Name = "GridImport";
            this.GridImport.ReadOnly = true;
            this.GridImport.RowHeadersVisible = false;
            this.GridImport.Size = new System.Drawing.Size(514, 208);
            this.GridImport.TabIndex = 5;
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.mioWizardPage4);
            this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage3.TabIndex = 4;
            this.mioWizardPage3.Title = null;
            // 
            // mioWizardPage4
            // 
            this.mioWizardPage4.Controls.Add(this.bntAdd);
            this.mioWizardPage4.Controls.Add(this.mioLabel4);
            this.mioWizardPage4.Controls.Add(this.mioLabel3);
            this.mioWizardPage4.Controls.Add(this.mioLabel2);
            this.mioWizardPage4.Controls.Add(this.GridJPMvsSIGE);
            this.mioWizardPage4.Controls.Add(this.cmbSubsidiosSige);
            this.mioWizardPage4.Controls.Add(this.cmbSubsidioJPM);
            this.mioWizardPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage4.IsFinishPage = false;
            this.mioWizardPage4.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage4.Name = "mioWizardPage4";
            this.mioWizardPage4.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage4.TabIndex = 4;
            this.mioWizardPage4.Title = "Subsídios JPM vs. Subsídios SIGE";
            // 
            // bntAdd
            // 
            this.bntAdd.CommandKey = "";
            this.bntAdd.DefaultButton = false;
            this.bntAdd.Enabled2 = true;
            this.bntAdd.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.bntAdd.Icone = null;
            this.bntAdd.IconKey = null;
            this.bntAdd.Image = null;
            this.bntAdd.IsTranslated = false;
            this.bntAdd.Location = new System.Drawing.Point(432, 237);
            this.bntAdd.Name = "bntAdd";
            this.bntAdd.ShortcutText = "";
            this.bntAdd.ShowShortcut = false;
            this.bntAdd.Size = new System.Drawing.Size(98, 32);
            this.bntAdd.TabIndex = 2;
            this.bntAdd.Text = "Acrescentar";
            this.bntAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bntAdd.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Acrescentar;
            this.bntAdd.UseVisualStyleBackColor = true;
            this.bntAdd.Click += new System.EventHandler(this.bntAdd_Click);
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(291, 210);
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
            this.mioLabel3.Location = new System.Drawing.Point(28, 210);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(30, 13);
            this.mioLabel3.TabIndex = 5;
            this.mioLabel3.Text = "JPM:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(25, 18);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(72, 31);
            this.mioLabel2.TabIndex = 4;
            this.mioLabel2.Text = "Associações de Subsídios:";
            // 
            // GridJPMvsSIGE
            // 
            this.GridJPMvsSIGE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridJPMvsSIGE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColJPM,
            this.SIGE});
            this.GridJPMvsSIGE.DoNotTranslateEnums = false;
            this.GridJPMvsSIGE.Location = new System.Drawing.Point(103, 18);
            this.GridJPMvsSIGE.Name = "GridJPMvsSIGE";
            this.GridJPMvsSIGE.RowHeadersVisible = false;
            this.GridJPMvsSIGE.Size = new System.Drawing.Size(427, 178);
            this.GridJPMvsSIGE.TabIndex = 3;
            // 
            // ColJPM
            // 
            this.ColJPM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColJPM.HeaderText = "JPM";
            this.ColJPM.Name = "ColJPM";
            // 
            // SIGE
            // 
            this.SIGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SIGE.HeaderText = "SIGE";
            this.SIGE.Name = "SIGE";
            // 
            // cmbSubsidiosSige
            // 
            this.cmbSubsidiosSige.AutoSort = true;
            this.cmbSubsidiosSige.DoNotTranslate = true;
            this.cmbSubsidiosSige.DoNotTranslateEnums = false;
            this.cmbSubsidiosSige.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubsidiosSige.FormattingEnabled = true;
            this.cmbSubsidiosSige.IsTranslated = false;
            this.cmbSubsidiosSige.Location = new System.Drawing.Point(362, 202);
            this.cmbSubsidiosSige.Name = "cmbSubsidiosSige";
            this.cmbSubsidiosSige.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbSubsidiosSige.ShowSearchToolTip = true;
            this.cmbSubsidiosSige.Size = new System.Drawing.Size(168, 21);
            this.cmbSubsidiosSige.TabIndex = 1;
            // 
            // cmbSubsidioJPM
            // 
            this.cmbSubsidioJPM.AutoSort = true;
            this.cmbSubsidioJPM.DoNotTranslate = true;
            this.cmbSubsidioJPM.DoNotTranslateEnums = false;
            this.cmbSubsidioJPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubsidioJPM.FormattingEnabled = true;
            this.cmbSubsidioJPM.IsTranslated = false;
            this.cmbSubsidioJPM.Location = new System.Drawing.Point(103, 202);
            this.cmbSubsidioJPM.Name = "cmbSubsidioJPM";
            this.cmbSubsidioJPM.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbSubsidioJPM.ShowSearchToolTip = true;
            this.cmbSubsidioJPM.Size = new System.Drawing.Size(168, 21);
            this.cmbSubsidioJPM.TabIndex = 0;
            // 
            // chkParaSemTurma
            // 
            this.chkParaSemTurma.AutoSize = true;
            this.chkParaSemTurma.Location = new System.Drawing.Point(27, 28);
            this.chkParaSemTurma.Name = "chkParaSemTurma";
            this.chkParaSemTurma.Size = new System.Drawing.Size(200, 17);
            this.chkParaSemTurma.TabIndex = 12;
            this.chkParaSemTurma.Text = "Passar todos alunos para sem turma";
            this.chkParaSemTurma.UseVisualStyleBackColor = true;
            // 
            // frmImportJPM
            // 
            this.AcceptButton = this.btnPasta;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 394);
            this.Controls.Add(this.mioWizard1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImportJPM";
            this.Text = "Importação JPM";
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridProgress)).EndInit();
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.mioWizardPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridImport)).EndInit();
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage4.ResumeLayout(false);
            this.mioWizardPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridJPMvsSIGE)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
