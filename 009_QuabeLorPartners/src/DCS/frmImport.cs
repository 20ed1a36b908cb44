/*
 * Runs a three-page wizard that imports DCS timetables into SIGE classes. The first page picks the
 * version, the source (one file for V3, a folder otherwise) and two options. Moving to the second
 * page loads the source into a DCS object and fills two combo boxes, one with its classes and one
 * with the SIGE classes. Each pair the user adds leaves the combos and joins the map held by that
 * DCS object, and removing a pair puts it back. Moving to the third page saves the map, runs the
 * import on the UI thread and lists its progress messages.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.DTS;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.Wizard;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Partners.DCS
{
	public class frmImport : FormCalteviaBase
	{
        /// <summary>
        /// Rebuilt each time the mapping page is entered from the first page; its
        /// DcsToSigeTurmasMap is the list the grid, the add and remove buttons and the import all
        /// share.
        /// </summary>
        private DCS Dcs;
        private List<TurmasSIGEToDcs> SigeToDcsList;
        /// <summary>
        /// SIGE classes still free to pair, sorted by NomeAno, with the "create" entry (refAno -1)
        /// kept last.
        /// </summary>
        private TurmaList ListaSige;
        /// <summary>
        /// DCS classes not yet paired; each can be paired only once, since adding removes it from
        /// here.
        /// </summary>
        private List<DcsTurma> ListaDCS;
        private CalteviaWizard calteviaWizard1;
        private CalteviaWizardHeader calteviaWizardHeader1;
        private CalteviaWizardPage calteviaWizardPage1;
        private CalteviaWizardPage calteviaWizardPage2;
        private CalteviaBotao btnPasta;
        private CalteviaLabel lPasta;
        private CalteviaTextBox txtFolder;
        private CalteviaDataGridView GridDCSvsSIGE;
        private CalteviaBotao bntAdd;
        private CalteviaComboBox cmbTurmasSIGE;
        private CalteviaComboBox cmbTurmasDCS;
        private CalteviaLabel calteviaLabel2;
        private CalteviaLabel calteviaLabel4;
        private CalteviaLabel calteviaLabel3;
        private CalteviaWizardPage calteviaWizardPage3;
        private CalteviaLabel calteviaLabel5;
        private CalteviaDataGridView GridProgress;
        private CalteviaProgressBar calteviaProgress;
        private CalteviaBotao bntRemove;
        /// <summary>
        /// Set by the folder handler from the files found there; stays Undefined until a folder is
        /// typed.
        /// </summary>
        private DCS.EnumVersao versao = DCS.EnumVersao.Undefined;
        private CalteviaCheckBox chkApagar;
        private CalteviaCheckBox chkPreservarCaracteristicasDasTurmas;
        private CalteviaLabel calteviaLabel6;
        private CComboBox cVersao;
        private CalteviaBotao btnFicheiro;
        private CalteviaLabel lFicheiro;
        private CalteviaTextBox tbFicheiro;
        private IContainer components = null;
		
		public frmImport()
		{
			InitializeComponent();
		    // The stored class mappings are loaded here; the mappings made on the mapping page replace them just
		    // before the import.
		    SigeToDcsList=TurmasSIGEToDcs.GetFromDB();
            calteviaWizard1.FecharName = CalteviaResources.Fechar;
            calteviaWizardHeader1.Description = CalteviaResources.Escolha_os_ficheiros_a_importar_;
            calteviaWizardHeader1.Title = CalteviaResources.Importacao_de_horarios_dcs;
            calteviaWizardPage2.Title = CalteviaResources.Turmas_dcs_vs_turmas_sige;
            bntRemove.Text = CalteviaResources.Remover;
            bntAdd.Text = CalteviaResources.Acrescentar;
            calteviaLabel4.Text = CalteviaResources.SIGE + ":";
            calteviaLabel3.Text = CalteviaResources.DCS + ":";
            calteviaLabel2.Text = CalteviaResources.Associacoes + ":";
            cmbTurmasSIGE.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            cmbTurmasDCS.SearchCriteriaSTR = CalteviaResources.CriterioPesquisa_;
            calteviaWizardPage1.Title = CalteviaResources.Escolha_os_ficheiros_a_importar_;
            lPasta.Text = CalteviaResources.Pasta + ":";
            btnPasta.Text = CalteviaResources.Pasta;
            calteviaWizardPage3.Title = CalteviaResources.Importacao;
            calteviaLabel5.Text = CalteviaResources.Progresso_;
            chkApagar.Text = CalteviaResources.Apagar_horarios_antigos;
            lFicheiro.Text = CalteviaResources.Ficheiro;
            btnFicheiro.Text = CalteviaResources.Ficheiro;

		}



        private void calteviaWizard1_Load(object sender, EventArgs e)
        {
            // Next stays off until the text handlers find a valid folder or file.
            calteviaWizard1.NextEnabled = false;
            txtFolder.TextChanged+=new EventHandler(txtFolder_TextChanged);
            tbFicheiro.TextChanged += new EventHandler(tbFicheiro_TextChanged);
            cmbTurmasSIGE.SelectedIndexChanged += new EventHandler(cmbTurmasSIGE_SelectionChangeCommitted);
            // Both combos share one handler, so Add is enabled only when each has a selection.
            cmbTurmasDCS.SelectedIndexChanged += new EventHandler(cmbTurmasSIGE_SelectionChangeCommitted);
            // Pages are zero-based, so Pages[1] is the mapping page and Pages[2] the progress
            // page; the handlers fire only when reached with Next.
            calteviaWizard1.Pages[1].ShowFromNext += new EventHandler(frmImport_Page1_ShowFromNext);
            calteviaWizard1.Pages[2].ShowFromNext += new EventHandler(frmImport_Page2_ShowFromNext);
            GridDCSvsSIGE.AllowUserToAddRows = false;

            List<VersaoTipo> ListaVersoes = new List<VersaoTipo>();
            ListaVersoes.Add(VersaoTipo.V1);
            ListaVersoes.Add(VersaoTipo.V2);
            ListaVersoes.Add(VersaoTipo.V3);
            cVersao.DataSource = ListaVersoes;
        }

        private void cmbTurmasSIGE_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bntAdd.Enabled = cmbTurmasDCS.SelectedItem != null && cmbTurmasSIGE.SelectedItem != null;
        }

        /// <summary>
        /// Next is disabled until at least one pair is added. The "create" entry is added after
        /// sorting, so it stays at the end of the SIGE list.
        /// </summary>
        void frmImport_Page1_ShowFromNext(object sender, EventArgs e)
        {
            calteviaWizard1.NextEnabled = false;
            if ((VersaoTipo)cVersao.SelectedItem == VersaoTipo.V3)
                Dcs = new DCS(this.tbFicheiro.Text, versao, chkApagar.Checked, this.chkPreservarCaracteristicasDasTurmas.Checked, (VersaoTipo)cVersao.SelectedItem);
            else
                Dcs = new DCS(this.txtFolder.Text, versao, chkApagar.Checked, this.chkPreservarCaracteristicasDasTurmas.Checked, (VersaoTipo)cVersao.SelectedItem);
            Dcs.Load();
            ListaDCS = new List<DcsTurma>();
            ListaDCS.AddRange(Dcs.Turmas);
            ListaDCS.Sort(Compara);
            ListaSige = new TurmaList(Sige3AppBase.Database);
            ListaSige.SelectAll();
            ListaSige.Sort(Compara);
            var te = new Turma(Sige3AppBase.Database);
            te.Nome = CalteviaResources.Criar;
            te.refAno = -1;
            ListaSige.Add(te);
            SetGrid();
            SetDataSources();
        }

        /// <summary>
        /// When either class is null or has an empty Display, the pair counts as equal, so such
        /// entries keep no fixed place: comparing "B" with "" gives 0.
        /// </summary>
        private int Compara(DcsTurma t1, DcsTurma t2)
        {
            if (t1 != null && !string.IsNullOrEmpty(t1.Display) && t2 != null && !string.IsNullOrEmpty(t2.Display))
            {
                return t1.Display.CompareTo(t2.Display);
            }
            return (0);
        }


        /// <summary>
        /// Same rule as the DCS overload, keyed on NomeAno.
        /// </summary>
        private int Compara(Turma t1, Turma t2)
        {
            if (t1 != null && !string.IsNullOrEmpty(t1.NomeAno) && t2 != null && !string.IsNullOrEmpty(t2.NomeAno))
            {
                return t1.NomeAno.CompareTo(t2.NomeAno);
            }
            return (0);
        }

        void frmImport_Page2_ShowFromNext(object sender, EventArgs e)
        {
            calteviaWizard1.NextEnabled = false;
            // Leaving the mapping page empty is refused and the wizard steps back, because Remove
            // never disables Next again.
            if (Dcs.DcsToSigeTurmasMap.Count == 0)
            {
                MsgBox.ShowError(CalteviaResources.A_associacao_das_turmas_e_necessaria);
                calteviaWizard1.Back();
                return;
            }

            ImportEvents.ProgressEvent += new ProgressDelegate(ImportEvents_ProgressEvent);
            try
            {
                // Back stays disabled from here on, so a finished import cannot be rerun from the
                // earlier pages.
                calteviaWizard1.BackEnabled = false;
                // If saving throws, the import is skipped and only the message is shown.
                TurmasSIGEToDcs.Save(Dcs.DcsToSigeTurmasMap);
                Dcs.Import();
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Error, ex.Message, MsgBots.Ok);
            }
            // The handler writes to this form's grid: it goes once the import is over.
            ImportEvents.ProgressEvent -= ImportEvents_ProgressEvent;
            calteviaWizard1.NextEnabled = true;
        }
        
        
		private void SetGrid()
		{
            GridDCSvsSIGE.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridDCSvsSIGE.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Columns are cleared first because this runs on each entry to the mapping page and
            // would otherwise add the columns again.
            GridDCSvsSIGE.Columns.Clear();
            GridDCSvsSIGE.AutoGenerateColumns = false;

            // Columns bind by property name to each pair object; equal FillWeights split the width
            // evenly.
            DataGridViewColumn dgvc = new DataGridViewTextBoxColumn();
            dgvc.DataPropertyName = "TurmaSigeAsStr";
            dgvc.HeaderText = CalteviaResources.Turma_sige;
            dgvc.FillWeight = 0.5f;
            GridDCSvsSIGE.Columns.Add(dgvc);
            GridDCSvsSIGE.EditMode = DataGridViewEditMode.EditProgrammatically;
            

			dgvc=new DataGridViewTextBoxColumn();
            dgvc.DataPropertyName = "TurmaDCSAsStr";
            dgvc.HeaderText = CalteviaResources.Turma_dcs;
            dgvc.FillWeight = 0.5f;
            GridDCSvsSIGE.Columns.Add(dgvc);

			GridProgress.Columns.Clear();
            GridProgress.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridProgress.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridProgress.AutoGenerateColumns = false;
			// The progress grid has one unbound column that the progress handler fills by adding
			// rows.
			dgvc=new DataGridViewTextBoxColumn();
			dgvc.HeaderText=CalteviaResources.Mensagem;
            dgvc.FillWeight = 1;
			GridProgress.Columns.Add(dgvc);
            GridProgress.EditMode = DataGridViewEditMode.EditProgrammatically;
        }

        private void txtFolder_TextChanged(object sender, EventArgs e)
        {
            versao = DCS.CheckForFiles(txtFolder.Text);
            // V3 takes a file, so a folder only needs to exist; for other versions its files must
            // also yield a known version.
            calteviaWizard1.NextEnabled = (Directory.Exists(txtFolder.Text) && (((VersaoTipo)cVersao.SelectedItem) == VersaoTipo.V3 || versao != DCS.EnumVersao.Undefined));
        }
        private void tbFicheiro_TextChanged(object sender, EventArgs e)
        {
            calteviaWizard1.NextEnabled = File.Exists(tbFicheiro.Text);
        }
        
        

        private void btnPasta_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog opens at the current folder only when it exists. Setting the text box
            // below raises TextChanged, which checks the folder again.
            if (Directory.Exists(txtFolder.Text))
            {
                    fbd.SelectedPath = txtFolder.Text;
                }
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    txtFolder.Text = fbd.SelectedPath;
            }
            }

        private void bntAdd_Click(object sender, EventArgs e)
        {
            // A pair is needed to go on, and this method adds one whenever both combos have a
            // selection.
            calteviaWizard1.NextEnabled = true;

            if (cmbTurmasSIGE.SelectedItem != null && cmbTurmasDCS.SelectedItem != null)
            {
                Dcs.DcsToSigeTurmasMap.Add(new TurmasSIGEToDcs((Turma) cmbTurmasSIGE.SelectedItem,
                                                               (DcsTurma) cmbTurmasDCS.SelectedItem));
                // The "create" entry stays in the list so several DCS classes can each be paired
                // with it.
                if (((Turma) cmbTurmasSIGE.SelectedItem).refAno != -1)
                ListaSige.Remove((Turma) cmbTurmasSIGE.SelectedItem);
                ListaDCS.Remove((DcsTurma)cmbTurmasDCS.SelectedItem);
				SetDataSources();
                // The new pair is appended at the end of the map, so the last row is scrolled to
                // and selected.
                if (GridDCSvsSIGE.Rows.Count > 0)
                {
                    GridDCSvsSIGE.FirstDisplayedCell = GridDCSvsSIGE[0, GridDCSvsSIGE.Rows.Count - 1];
                    GridDCSvsSIGE.Rows[GridDCSvsSIGE.Rows.Count - 1].Selected = true;
                }
            }
        }

		private void SetDataSources()
		{
            GridDCSvsSIGE.DataSource = null;
            // fazemos isto para impedir que possa acrescentar mais linhas diretamente no datagridview
            BindingList<TurmasSIGEToDcs> bl = new BindingList<TurmasSIGEToDcs>(Dcs.DcsToSigeTurmasMap);
            bl.AllowNew = false;
            GridDCSvsSIGE.DataSource = bl;
            // Each combo is set to null before rebinding: assigning the same list object again
            // would not refresh the shown items.
            cmbTurmasDCS.DataSource = null;
            // DisplayMember is set before binding: set after binding an emptied list (the last class paired), it
            // selects an item that is not there.
            cmbTurmasDCS.DisplayMember = "Display";
            cmbTurmasDCS.DataSource = ListaDCS;
            cmbTurmasSIGE.DataSource = null;
            cmbTurmasSIGE.DataSource = ListaSige;
            cmbTurmasSIGE.DisplayMember = "NomeAno";
        }

        /// <summary>
        /// Runs the import with the progress handler attached, but without checking or saving the
        /// map as the page handler does.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportEvents.ProgressEvent += new ProgressDelegate(ImportEvents_ProgressEvent);
            try
            {
                Dcs.Import();
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Error, ex.Message, MsgBots.Ok);
            }
            ImportEvents.ProgressEvent -= ImportEvents_ProgressEvent;
            calteviaWizard1.NextEnabled = true;
        }

        #region Progress event

        /// <summary>
        /// Called by the import for each step: adds a row, sets the bar to the percentage and
        /// scrolls to the newest row.
        /// </summary>
        private void ImportEvents_ProgressEvent(string Message, int Percentagem)
        {
            GridProgress.Rows.Add(new object[] {Message});
            calteviaProgress.Value = Percentagem;
            if (GridProgress.Rows.Count - 1 >= 0)
            GridProgress.FirstDisplayedScrollingRowIndex = GridProgress.Rows.Count - 1;
            
            // The import runs on the UI thread, so pending messages are pumped here to let the
            // grid and bar repaint while it works.
            System.Windows.Forms.Application.DoEvents();
        }

        #endregion

        private void bntRemove_Click(object sender, EventArgs e)
        {
            // Without a selected row the last pair is removed. Both classes go back to the ends of
            // their lists unsorted, and the "create" entry is not added twice.
            if (Dcs.DcsToSigeTurmasMap.Count > 0)
            {
                TurmasSIGEToDcs tmd=null;
                if (GridDCSvsSIGE.SelectedRows.Count > 0)
                tmd = (TurmasSIGEToDcs)GridDCSvsSIGE.SelectedRows[0].DataBoundItem;
                else
                tmd = Dcs.DcsToSigeTurmasMap[Dcs.DcsToSigeTurmasMap.Count - 1];

                if (tmd.TurmaSige.refAno != -1)
                    ListaSige.Add(tmd.TurmaSige);
                ListaDCS.Add(tmd.TurmaDcs);
                Dcs.DcsToSigeTurmasMap.Remove(tmd);
                SetDataSources();
                if (GridDCSvsSIGE.Rows.Count > 0)
                {
                    GridDCSvsSIGE.FirstDisplayedCell = GridDCSvsSIGE[0, GridDCSvsSIGE.Rows.Count - 1];
                    GridDCSvsSIGE.Rows[GridDCSvsSIGE.Rows.Count - 1].Selected = true;
                }
            }
        }

        private void btnFicheiro_Click(object sender, EventArgs e)
        {
                OpenFileDialog fbd = new OpenFileDialog();
                // Setting the text box raises TextChanged, which enables Next only if the chosen
                // file exists.
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    tbFicheiro.Text = fbd.FileName;
            }
        }

        private void cVersao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // V3 shows the file controls and hides the folder controls; every other version does
            // the opposite.
            if ((VersaoTipo)cVersao.SelectedItem == VersaoTipo.V3)
            {
                lFicheiro.Visible = true;
                tbFicheiro.Visible = true;
                btnFicheiro.Visible = true;
                lPasta.Visible = false;
                txtFolder.Visible = false;
                btnPasta.Visible = false;
            }
            else
            {
                lFicheiro.Visible = false;
                tbFicheiro.Visible = false;
                btnFicheiro.Visible = false;
                btnPasta.Visible = true;
                lPasta.Visible = true;
                txtFolder.Visible = true;
            }
        }

        private void txtFolder_TextChanged_1(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order given to Pages sets the indices used in Load: file choice, mapping, then
        /// progress. Texts set here are replaced by the resource strings in the constructor, and
        /// AcceptButton makes Enter open the folder dialog.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImport));
            calteviaWizard1 = new CalteviaWizard();
            calteviaWizardHeader1 = new CalteviaWizardHeader();
            calteviaWizardPage1 = new CalteviaWizardPage();
            btnFicheiro = new CalteviaBotao();
            lFicheiro = new CalteviaLabel();
            tbFicheiro = new CalteviaTextBox();
            calteviaLabel6 = new CalteviaLabel();
            cVersao = new CComboBox(components);
            chkPreservarCaracteristicasDasTurmas = new CalteviaCheckBox();
            chkApagar = new CalteviaCheckBox();
            btnPasta = new CalteviaBotao();
            lPasta = new CalteviaLabel();
            txtFolder = new CalteviaTextBox();
            calteviaWizardPage3 = new CalteviaWizardPage();
            calteviaProgress = new CalteviaProgressBar();
            calteviaLabel5 = new CalteviaLabel();
            GridProgress = new CalteviaDataGridView();
            calteviaWizardPage2 = new CalteviaWizardPage();
            bntRemove = new CalteviaBotao();
            bntAdd = new CalteviaBotao();
            calteviaLabel4 = new CalteviaLabel();
            calteviaLabel3 = new CalteviaLabel();
            calteviaLabel2 = new CalteviaLabel();
            GridDCSvsSIGE = new CalteviaDataGridView();
            cmbTurmasSIGE = new CalteviaComboBox();
            cmbTurmasDCS = new CalteviaComboBox();
            calteviaWizard1.SuspendLayout();
            calteviaWizardPage1.SuspendLayout();
            calteviaWizardPage3.SuspendLayout();
            ((ISupportInitialize)GridProgress).BeginInit();
            calteviaWizardPage2.SuspendLayout();
            ((ISupportInitialize)GridDCSvsSIGE).BeginInit();
            SuspendLayout();
            // 
            // calteviaWizard1
            // 
            calteviaWizard1.BackVisible = true;
            calteviaWizard1.CanBack = true;
            calteviaWizard1.CommonHeader = calteviaWizardHeader1;
            calteviaWizard1.Controls.Add(calteviaWizardPage2);
            calteviaWizard1.Controls.Add(calteviaWizardPage1);
            calteviaWizard1.Controls.Add(calteviaWizardPage3);
            calteviaWizard1.Controls.Add(calteviaWizardHeader1);
            calteviaWizard1.Dock = DockStyle.Fill;
            calteviaWizard1.FecharName = "Fechar";
            calteviaWizard1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            calteviaWizard1.Location = new Point(0, 0);
            calteviaWizard1.Name = "calteviaWizard1";
            calteviaWizard1.Pages.AddRange(new CalteviaWizardPage[] { calteviaWizardPage1, calteviaWizardPage2, calteviaWizardPage3 });
            calteviaWizard1.PageTitleAsDescription = true;
            calteviaWizard1.Size = new Size(563, 394);
            calteviaWizard1.TabIndex = 0;
            calteviaWizard1.Load += new EventHandler(calteviaWizard1_Load);
            // 
            // calteviaWizardHeader1
            // 
            calteviaWizardHeader1.BackColor = SystemColors.Control;
            calteviaWizardHeader1.CausesValidation = false;
            calteviaWizardHeader1.Description = "Turmas DCS vs. Turmas SIGE";
            calteviaWizardHeader1.Dock = DockStyle.Top;
            calteviaWizardHeader1.Image = (Image)resources.GetObject("calteviaWizardHeader1.Image");
            calteviaWizardHeader1.Location = new Point(0, 0);
            calteviaWizardHeader1.Name = "calteviaWizardHeader1";
            calteviaWizardHeader1.Size = new Size(563, 64);
            calteviaWizardHeader1.TabIndex = 1;
            calteviaWizardHeader1.Title = "Importação de Horários DCS";
            // 
            // calteviaWizardPage1
            // 
            calteviaWizardPage1.Controls.Add(btnFicheiro);
            calteviaWizardPage1.Controls.Add(lFicheiro);
            calteviaWizardPage1.Controls.Add(tbFicheiro);
            calteviaWizardPage1.Controls.Add(calteviaLabel6);
            calteviaWizardPage1.Controls.Add(cVersao);
            calteviaWizardPage1.Controls.Add(chkPreservarCaracteristicasDasTurmas);
            calteviaWizardPage1.Controls.Add(chkApagar);
            calteviaWizardPage1.Controls.Add(btnPasta);
            calteviaWizardPage1.Controls.Add(lPasta);
            calteviaWizardPage1.Controls.Add(txtFolder);
            calteviaWizardPage1.Dock = DockStyle.Fill;
            calteviaWizardPage1.IsFinishPage = false;
            calteviaWizardPage1.Location = new Point(0, 64);
            calteviaWizardPage1.Name = "calteviaWizardPage1";
            calteviaWizardPage1.Size = new Size(563, 282);
            calteviaWizardPage1.TabIndex = 2;
            calteviaWizardPage1.Title = "Escolha os Ficheiros a Importar:";
            // 
            // btnFicheiro
            // 
            btnFicheiro.CheckPermission = true;
            btnFicheiro.CommandID = 0L;
            btnFicheiro.CommandKey = "";
            btnFicheiro.DefaultButton = false;
            btnFicheiro.Enabled2 = true;
            btnFicheiro.Formato = CalteviaBotao.Formatos.Normal;
            btnFicheiro.Hash = null;
            btnFicheiro.Icone = null;
            btnFicheiro.IconKey = null;
            btnFicheiro.Image = null;
            btnFicheiro.IsTranslated = false;
            btnFicheiro.Location = new Point(458, 161);
            btnFicheiro.Name = "btnFicheiro";
            btnFicheiro.ShortcutText = "";
            btnFicheiro.ShowShortcut = false;
            btnFicheiro.Size = new Size(81, 24);
            btnFicheiro.TabIndex = 20;
            btnFicheiro.Text = "Ficheiro";
            btnFicheiro.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnFicheiro.Tipo = CalteviaBotao.Tipos.Normal;
            btnFicheiro.UseVisualStyleBackColor = true;
            btnFicheiro.Click += new EventHandler(btnFicheiro_Click);
            // 
            // lFicheiro
            // 
            lFicheiro.AutoEllipsis = true;
            lFicheiro.AutoSize = true;
            lFicheiro.DoNotTranslate = false;
            lFicheiro.IsTranslated = false;
            lFicheiro.Location = new Point(29, 167);
            lFicheiro.Name = "lFicheiro";
            lFicheiro.Size = new Size(48, 13);
            lFicheiro.TabIndex = 19;
            lFicheiro.Text = "Ficheiro:";
            // 
            // tbFicheiro
            // 
            tbFicheiro.BackColor = Color.White;
            tbFicheiro.DataType = CalteviaTextBox.DataTypes.Text;
            tbFicheiro.DecimalPlaces = 2;
            tbFicheiro.HasSearchDelay = false;
            tbFicheiro.HourFormat = "HH:MM";
            tbFicheiro.Location = new Point(83, 164);
            tbFicheiro.Name = "tbFicheiro";
            tbFicheiro.Size = new Size(354, 21);
            tbFicheiro.TabIndex = 18;
            // 
            // calteviaLabel6
            // 
            calteviaLabel6.AutoEllipsis = true;
            calteviaLabel6.AutoSize = true;
            calteviaLabel6.DoNotTranslate = false;
            calteviaLabel6.IsTranslated = false;
            calteviaLabel6.Location = new Point(23, 24);
            calteviaLabel6.Name = "calteviaLabel6";
            calteviaLabel6.Size = new Size(44, 13);
            calteviaLabel6.TabIndex = 17;
            calteviaLabel6.Text = "Versão:";
            // 
            // cVersao
            // 
            cVersao.AutoSort = true;
            cVersao.CanHaveNull = false;
            cVersao.ConstrutorVazio = false;
            cVersao.DisableSearch = false;
            cVersao.FormattingEnabled = true;
            cVersao.InListRefresh = false;
            cVersao.Location = new Point(73, 21);
            cVersao.Name = "cVersao";
            cVersao.NullName = "Nenhum";
            cVersao.Size = new Size(121, 21);
            cVersao.TabIndex = 16;
            cVersao.SelectedIndexChanged += new EventHandler(cVersao_SelectedIndexChanged);
            // 
            // chkPreservarCaracteristicasDasTurmas
            // 
            chkPreservarCaracteristicasDasTurmas.AutoSize = true;
            chkPreservarCaracteristicasDasTurmas.Location = new Point(30, 78);
            chkPreservarCaracteristicasDasTurmas.Name = "chkPreservarCaracteristicasDasTurmas";
            chkPreservarCaracteristicasDasTurmas.Size = new Size(271, 17);
            chkPreservarCaracteristicasDasTurmas.TabIndex = 14;
            chkPreservarCaracteristicasDasTurmas.Text = "Preservar as características das turmas existentes ";
            chkPreservarCaracteristicasDasTurmas.UseVisualStyleBackColor = true;
            // 
            // chkApagar
            // 
            chkApagar.AutoSize = true;
            chkApagar.Checked = true;
            chkApagar.CheckState = CheckState.Checked;
            chkApagar.Location = new Point(30, 55);
            chkApagar.Name = "chkApagar";
            chkApagar.Size = new Size(141, 17);
            chkApagar.TabIndex = 7;
            chkApagar.Text = "Apagar horários antigos";
            chkApagar.UseVisualStyleBackColor = true;
            // 
            // btnPasta
            // 
            btnPasta.CheckPermission = true;
            btnPasta.CommandID = 0L;
            btnPasta.CommandKey = "";
            btnPasta.DefaultButton = false;
            btnPasta.Enabled2 = true;
            btnPasta.Formato = CalteviaBotao.Formatos.Normal;
            btnPasta.Hash = null;
            btnPasta.Icone = null;
            btnPasta.IconKey = null;
            btnPasta.Image = null;
            btnPasta.IsTranslated = false;
            btnPasta.Location = new Point(459, 130);
            btnPasta.Name = "btnPasta";
            btnPasta.ShortcutText = "";
            btnPasta.ShowShortcut = false;
            btnPasta.Size = new Size(81, 24);
            btnPasta.TabIndex = 6;
            btnPasta.Text = "Pasta";
            btnPasta.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnPasta.Tipo = CalteviaBotao.Tipos.Normal;
            btnPasta.UseVisualStyleBackColor = true;
            btnPasta.Click += new EventHandler(btnPasta_Click);
            // 
            // lPasta
            // 
            lPasta.AutoEllipsis = true;
            lPasta.AutoSize = true;
            lPasta.DoNotTranslate = false;
            lPasta.IsTranslated = false;
            lPasta.Location = new Point(27, 141);
            lPasta.Name = "lPasta";
            lPasta.Size = new Size(38, 13);
            lPasta.TabIndex = 5;
            lPasta.Text = "Pasta:";
            // 
            // txtFolder
            // 
            txtFolder.BackColor = Color.White;
            txtFolder.DataType = CalteviaTextBox.DataTypes.Text;
            txtFolder.DecimalPlaces = 2;
            txtFolder.HasSearchDelay = false;
            txtFolder.HourFormat = "HH:MM";
            txtFolder.Location = new Point(81, 133);
            txtFolder.Name = "txtFolder";
            txtFolder.Size = new Size(357, 21);
            txtFolder.TabIndex = 4;
            txtFolder.TextChanged += new EventHandler(txtFolder_TextChanged_1);
            // 
            // calteviaWizardPage3
            // 
            calteviaWizardPage3.Controls.Add(calteviaProgress);
            calteviaWizardPage3.Controls.Add(calteviaLabel5);
            calteviaWizardPage3.Controls.Add(GridProgress);
            calteviaWizardPage3.Dock = DockStyle.Fill;
            calteviaWizardPage3.IsFinishPage = false;
            calteviaWizardPage3.Location = new Point(0, 64);
            calteviaWizardPage3.Name = "calteviaWizardPage3";
            calteviaWizardPage3.Size = new Size(563, 282);
            calteviaWizardPage3.TabIndex = 4;
            calteviaWizardPage3.Title = "Importação";
            // 
            // calteviaProgress
            // 
            calteviaProgress.Location = new Point(103, 247);
            calteviaProgress.Name = "calteviaProgress";
            calteviaProgress.Size = new Size(427, 23);
            calteviaProgress.TabIndex = 6;
            // 
            // calteviaLabel5
            // 
            calteviaLabel5.AutoEllipsis = true;
            calteviaLabel5.AutoSize = true;
            calteviaLabel5.DoNotTranslate = false;
            calteviaLabel5.IsTranslated = false;
            calteviaLabel5.Location = new Point(38, 19);
            calteviaLabel5.Name = "calteviaLabel5";
            calteviaLabel5.Size = new Size(59, 13);
            calteviaLabel5.TabIndex = 5;
            calteviaLabel5.Text = "Progresso:";
            // 
            // GridProgress
            // 
            GridProgress.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridProgress.DoNotTranslate = false;
            GridProgress.DoNotTranslateEnums = false;
            GridProgress.Location = new Point(103, 19);
            GridProgress.Name = "GridProgress";
            GridProgress.Size = new Size(427, 222);
            GridProgress.TabIndex = 0;
            // 
            // calteviaWizardPage2
            // 
            calteviaWizardPage2.Controls.Add(bntRemove);
            calteviaWizardPage2.Controls.Add(bntAdd);
            calteviaWizardPage2.Controls.Add(calteviaLabel4);
            calteviaWizardPage2.Controls.Add(calteviaLabel3);
            calteviaWizardPage2.Controls.Add(calteviaLabel2);
            calteviaWizardPage2.Controls.Add(GridDCSvsSIGE);
            calteviaWizardPage2.Controls.Add(cmbTurmasSIGE);
            calteviaWizardPage2.Controls.Add(cmbTurmasDCS);
            calteviaWizardPage2.Dock = DockStyle.Fill;
            calteviaWizardPage2.IsFinishPage = false;
            calteviaWizardPage2.Location = new Point(0, 64);
            calteviaWizardPage2.Name = "calteviaWizardPage2";
            calteviaWizardPage2.Size = new Size(563, 282);
            calteviaWizardPage2.TabIndex = 3;
            calteviaWizardPage2.Title = "Turmas DCS vs. Turmas SIGE";
            // 
            // bntRemove
            // 
            bntRemove.CheckPermission = true;
            bntRemove.CommandID = 0L;
            bntRemove.CommandKey = "";
            bntRemove.DefaultButton = false;
            bntRemove.Enabled2 = true;
            bntRemove.Formato = CalteviaBotao.Formatos.Normal;
            bntRemove.Hash = null;
            bntRemove.Icone = (Icon)resources.GetObject("bntRemove.Icone");
            bntRemove.IconKey = null;
            bntRemove.Image = (Image)resources.GetObject("bntRemove.Image");
            bntRemove.IsTranslated = false;
            bntRemove.Location = new Point(432, 237);
            bntRemove.Name = "bntRemove";
            bntRemove.ShortcutText = "";
            bntRemove.ShowShortcut = false;
            bntRemove.Size = new Size(98, 32);
            bntRemove.TabIndex = 7;
            bntRemove.Text = "Remover";
            bntRemove.TextImageRelation = TextImageRelation.ImageBeforeText;
            bntRemove.Tipo = CalteviaBotao.Tipos.Normal;
            bntRemove.UseVisualStyleBackColor = true;
            bntRemove.Click += new EventHandler(bntRemove_Click);
            // 
            // bntAdd
            // 
            bntAdd.CheckPermission = true;
            bntAdd.CommandID = 0L;
            bntAdd.CommandKey = "";
            bntAdd.DefaultButton = false;
            bntAdd.Enabled2 = true;
            bntAdd.Formato = CalteviaBotao.Formatos.Normal;
            bntAdd.Hash = "Insert";
            bntAdd.Icone = null;
            bntAdd.IconKey = null;
            bntAdd.Image = null;
            bntAdd.IsTranslated = false;
            bntAdd.Location = new Point(312, 237);
            bntAdd.Name = "bntAdd";
            bntAdd.ShortcutText = "";
            bntAdd.ShowShortcut = false;
            bntAdd.Size = new Size(98, 32);
            bntAdd.TabIndex = 2;
            bntAdd.Text = "Acrescentar";
            bntAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            bntAdd.Tipo = CalteviaBotao.Tipos.Acrescentar;
            bntAdd.UseVisualStyleBackColor = true;
            bntAdd.Click += new EventHandler(bntAdd_Click);
            // 
            // calteviaLabel4
            // 
            calteviaLabel4.AutoEllipsis = true;
            calteviaLabel4.AutoSize = true;
            calteviaLabel4.DoNotTranslate = false;
            calteviaLabel4.IsTranslated = false;
            calteviaLabel4.Location = new Point(291, 210);
            calteviaLabel4.Name = "calteviaLabel4";
            calteviaLabel4.Size = new Size(34, 13);
            calteviaLabel4.TabIndex = 6;
            calteviaLabel4.Text = "SIGE:";
            // 
            // calteviaLabel3
            // 
            calteviaLabel3.AutoEllipsis = true;
            calteviaLabel3.AutoSize = true;
            calteviaLabel3.DoNotTranslate = false;
            calteviaLabel3.IsTranslated = false;
            calteviaLabel3.Location = new Point(28, 210);
            calteviaLabel3.Name = "calteviaLabel3";
            calteviaLabel3.Size = new Size(31, 13);
            calteviaLabel3.TabIndex = 5;
            calteviaLabel3.Text = "DCS:";
            // 
            // calteviaLabel2
            // 
            calteviaLabel2.AutoEllipsis = true;
            calteviaLabel2.AutoSize = true;
            calteviaLabel2.DoNotTranslate = false;
            calteviaLabel2.IsTranslated = false;
            calteviaLabel2.Location = new Point(28, 18);
            calteviaLabel2.Name = "calteviaLabel2";
            calteviaLabel2.Size = new Size(69, 13);
            calteviaLabel2.TabIndex = 4;
            calteviaLabel2.Text = "Associações:";
            // 
            // GridDCSvsSIGE
            // 
            GridDCSvsSIGE.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridDCSvsSIGE.DoNotTranslate = false;
            GridDCSvsSIGE.DoNotTranslateEnums = false;
            GridDCSvsSIGE.Location = new Point(103, 18);
            GridDCSvsSIGE.MultiSelect = false;
            GridDCSvsSIGE.Name = "GridDCSvsSIGE";
            GridDCSvsSIGE.RowHeadersVisible = false;
            GridDCSvsSIGE.Size = new Size(427, 178);
            GridDCSvsSIGE.TabIndex = 3;
            // 
            // cmbTurmasSIGE
            // 
            cmbTurmasSIGE.AutoSort = true;
            cmbTurmasSIGE.DoNotTranslate = true;
            cmbTurmasSIGE.DoNotTranslateEnums = false;
            cmbTurmasSIGE.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTurmasSIGE.FormattingEnabled = true;
            cmbTurmasSIGE.IsTranslated = false;
            cmbTurmasSIGE.Location = new Point(362, 202);
            cmbTurmasSIGE.Name = "cmbTurmasSIGE";
            cmbTurmasSIGE.SearchCriteriaSTR = "Critério Pesquisa:";
            cmbTurmasSIGE.ShowSearchToolTip = true;
            cmbTurmasSIGE.Size = new Size(168, 21);
            cmbTurmasSIGE.Sorter = null;
            cmbTurmasSIGE.TabIndex = 1;
            // 
            // cmbTurmasDCS
            // 
            cmbTurmasDCS.AutoSort = true;
            cmbTurmasDCS.DoNotTranslate = true;
            cmbTurmasDCS.DoNotTranslateEnums = false;
            cmbTurmasDCS.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTurmasDCS.FormattingEnabled = true;
            cmbTurmasDCS.IsTranslated = false;
            cmbTurmasDCS.Location = new Point(103, 202);
            cmbTurmasDCS.Name = "cmbTurmasDCS";
            cmbTurmasDCS.SearchCriteriaSTR = "Critério Pesquisa:";
            cmbTurmasDCS.ShowSearchToolTip = true;
            cmbTurmasDCS.Size = new Size(168, 21);
            cmbTurmasDCS.Sorter = null;
            cmbTurmasDCS.TabIndex = 0;
            // 
            // frmImport
            // 
            AcceptButton = btnPasta;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(563, 394);
            Controls.Add(calteviaWizard1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmImport";
            calteviaWizard1.ResumeLayout(false);
            calteviaWizardPage1.ResumeLayout(false);
            calteviaWizardPage1.PerformLayout();
            calteviaWizardPage3.ResumeLayout(false);
            calteviaWizardPage3.PerformLayout();
            ((ISupportInitialize)GridProgress).EndInit();
            calteviaWizardPage2.ResumeLayout(false);
            calteviaWizardPage2.PerformLayout();
            ((ISupportInitialize)GridDCSvsSIGE).EndInit();
            ResumeLayout(false);
        }
    }
}
