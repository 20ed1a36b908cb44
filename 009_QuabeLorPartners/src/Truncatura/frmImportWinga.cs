/*
 * Runs a step-by-step wizard that imports classes and students from a chosen folder into the SIGE
 * database. On the first page, choosing a folder enables Next only when
 * ImportWinga.CanImportFromFolder accepts it. Entering the loading page creates the ImportWinga
 * reader and caches its class and student lists, and LoadTurmas fills the class list filtered by
 * the checked regimes. The pages then run in the order set by the designer: escalão mapping, class
 * selection, class association, student selection, and insertion. On entering the insertion page,
 * ImportUser creates or updates each checked student, links the student to a SIGE class through
 * GetTurma and collects failures in Erros, which can be saved to a text file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.RegimeEnsinos;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Turmas;
using QuabeLor.Partners.Miretec;
using QuabeLor.Business.Turmas.Ciclos;
using System.Linq;
using BusinessLayer.ViewModels;
using QuabeLor.Business.Escaloes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Applications;
using QuabeLor.Business.Entidades;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners.Truncatura
{
    public partial class frmImportWinga : FormMioBase
    {
        /// <summary>
        /// Reader over the chosen folder, created when the loading page is entered; LoadTurmas and
        /// paginaEscaloes_ShowFromNext both read from it, so they rely on that page having been
        /// shown first.
        /// </summary>
        ImportWinga iw;
        /// <summary>
        /// Both lists are read from the reader once and then reused, so re-ticking regimes only
        /// refilters the class list and does not re-read the folder.
        /// </summary>
        List<TruncTurma> ListaTurmas;
        List<TruncAluno> ListaAlunos;
        UtilizadorGrupo GrupoAlunos;
        /// <summary>
        /// SIGE classes already saved during this run; GetTurma checks it so that a class shared by
        /// many students is written only once.
        /// </summary>
        TurmaList TurmasAdicionadas = new TurmaList(Sige3AppBase.Database);
        /// <summary>
        /// All SIGE classes with their years, searched by GetTurma and selected again after each
        /// class is saved, so classes created earlier in the run can be matched.
        /// </summary>
        TurmaList TurmasV3;
        /// <summary>
        /// Regimes known to SIGE; GetRegime searches it and appends any regime it inserts, so a
        /// later lookup by the same name finds it.
        /// </summary>
        RegimeEnsinoList RegimesList;

        /// <summary>
        /// Both escalão columns are built in code when the escalão page is entered, not by the
        /// designer.
        /// </summary>
        DataGridViewComboBoxColumn EscalaoSIGE;
        DataGridViewTextBoxColumn EscalaoTruncatura;
        /// <summary>
        /// Loaded on first use by GetTurmaSige.
        /// </summary>
        private TurmaList turmas;
        private List<dbEscalao> escaloes;
        private EscalaoList el;

        /// <summary>
        /// Maps each class item's display text to its index in clbTurmas; it is built on the first
        /// TurmaSelected call and kept afterwards.
        /// </summary>
        public Dictionary<string, object> SelectedTurmas;

        /// <summary>
        /// Loads every SIGE class and regime before any page is shown, wires the page and folder
        /// events, then overwrites the designer texts with translated resources.
        /// </summary>
        public frmImportWinga()
        {
            InitializeComponent();
            gridEscaloes.AutoGenerateColumns = false;
            TurmasV3 = new TurmaList(Sige3AppBase.Database);
            TurmasV3.SelectAll();
            TurmasV3.FillAnos();
            RegimesList = new RegimeEnsinoList(Sige3AppBase.Database);
            RegimesList.SelectAll();
            this.Icon = QuabeLor.Resources.Resources.GetIcon("icon_importar");
            mioWizardHeader1.Image = QuabeLor.Resources.Resources.GetIcon("icon_importar").ToBitmap();
            mioLabel8.Image =  QuabeLor.Resources.Resources.GetIcon("Ok").ToBitmap();
            mioWizard1.FecharName = Strings.MioResources.Finalisar;
            InitWizardEvents();
            mioSelectFolder1.OnFolderChange += new QuabeLor.Forms.Common.MioSelectFolder.FolderChange(mioSelectFolder1_OnFolderChange);
            mioProgressBar1.Maximum = 100;
            mioWizard1.BackVisible = false;
            LoadRegimes();
            // Default student group, added to every imported user in ImportUser.
            this.GrupoAlunos = UtilizadorGrupo.AddDefaultUserGroup(UtilizadorGrupoTipos.Aluno, Strings.MioResources.Alunos);
            this.Load += new EventHandler(frmImportWinga_Load);
            gridEscaloes.DataError += new DataGridViewDataErrorEventHandler(gridEscaloes_DataError);

            //Traduções
            mioWizard1.FecharName = Strings.MioResources.Fechar;
            mioWizardHeader1.Title = Strings.MioResources.Importacao + " Winga";
            mioWizardPage2.Title = Strings.MioResources.ACarregarDados;
            mioLabel4.Text = Strings.MioResources.Progresso_;
            mioWizardPage1.Title = Strings.MioResources.PastaBaseDadosTruncatura;
            cLabel1.Text = Strings.MioResources.Escolha_a_pasta_da_base_de_dados_onde_se_encontra_o_ficheiro_SQLini;
            mioLabel1.Text = Strings.MioResources.Pasta;
            mioWizardPage5.Title = Strings.MioResources.InserirDados;
            mioLabel6.Text = Strings.MioResources.AInserirAlunos + ":";
            mioWizardPage4.Title = Strings.MioResources.SelecionarAlunosImportar;
            chkTodosParaSemTurma.Text = Strings.MioResources.PassarTodosAlunosParaSemTurma;
            mioLabel5.Text = Strings.MioResources.AlunosAImportar;
            mioWizardPage3.Title = Strings.MioResources.SelecionarTurmasImportar;
            chkSoImportarUtilizadoresNovos.Text = Strings.MioResources.SoImportarUtilizadoresNovos;
            mioLabel3.Text = Strings.MioResources.TurmasAImportar + ":";
            mioLabel2.Text = Strings.MioResources.Regime + ":";
            this.Text = Strings.MioResources.Importacao;
            // The second GridTurmas column is a combo bound to each row's IDSIGE and lists every
            // SIGE class by NomeAno, plus an extra unsaved Turma whose AnoNome is " - Nova".
            var tCol= this.GridTurmas.Columns[1] as DataGridViewComboBoxColumn;
            var l = TurmaList.GetAll();
            l.Add(new Turma(Sige3AppBase.Database) { AnoNome = " - Nova" });
            tCol.DataPropertyName = "IDSIGE";
            tCol.DisplayMember = "NomeAno";
            tCol.ValueMember = "ID";
            tCol.DataSource = l;
            GridTurmas.Columns[0].DataPropertyName = "NomeExt";
            GridTurmas.EditMode= DataGridViewEditMode.EditOnEnter;
        }

        /// <summary>
        /// DataGridView raises DataError when a cell value cannot be shown or committed, for
        /// example a combo value missing from its data source; this shows the full exception text.
        /// </summary>
        void gridEscaloes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.ToString());
        }

        void frmImportWinga_Load(object sender, EventArgs e)
        {
            // Next stays disabled until mioSelectFolder1_OnFolderChange accepts a folder.
            mioWizard1.NextEnabled = false;
        }

        private void InitWizardEvents()
        {
            mioWizardPage2.ShowFromNext += new EventHandler(mioWizardPage2_ShowFromNext);
            mioWizardPage4.ShowFromNext += new EventHandler(mioWizardPage4_ShowFromNext);
            mioWizardPage4.ShowFromBack += new EventHandler(mioWizardPage4_ShowFromBack);
            // The class-selection page reuses page 4's back handler, so returning to either page
            // disables Back.
            mioWizardPage3.ShowFromBack += new EventHandler(mioWizardPage4_ShowFromBack);
            mioWizardPage5.ShowFromNext += new EventHandler(mioWizardPage5_ShowFromNext);
            paginaEscaloes.ShowFromNext += new EventHandler(paginaEscaloes_ShowFromNext);
            mioWizardPage6.ShowFromNext += new EventHandler(mioWizardPage6_ShowFromNext);
        }

        /// <summary>
        /// Builds one association row per checked class, pairing the SIGE class found by
        /// GetTurmaSige with the source class and the label "Ano - Turma"; for example, Ano "7" and
        /// Turma "A" give "7 - A".
        /// </summary>
        void mioWizardPage6_ShowFromNext(object sender, EventArgs e)
        {
            List<AssociacaoTurma<TruncTurma>> items = new List<AssociacaoTurma<TruncTurma>>();
            foreach (var item in clbTurmas.CheckedItems)
            {
                var tt = item as TruncTurma;
                items.Add(AssociacaoTurma.New<TruncTurma>(GetTurmaSige(tt), tt,  tt.Ano + " - " + tt.Turma));
            }
            GridTurmas.DataSource = items;
        }

        /// <summary>
        /// Loads all SIGE classes once, then matches NomeAno against the same "Ano - Turma" text
        /// that the association rows use.
        /// </summary>
        private Turma GetTurmaSige(TruncTurma tt)
        {
            if (turmas == null) { turmas = new TurmaList(Sige3AppBase.Database); turmas.SelectAll(); }
            return turmas.Find(p => Compare(p.NomeAno,tt.Ano + " - " + tt.Turma));
        }

        /// <summary>
        /// Match ignores case and surrounding spaces, so " 7 - a" equals "7 - A"; an empty or null
        /// value on either side never matches.
        /// </summary>
        private bool Compare(string a, string p)
        {
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(p)) return false;
            return a.Trim().ToUpper() == p.Trim().ToUpper();
        }

        /// <summary>
        /// Builds the mapping grid from the rows returned by iw.GetListaEscaloes(): the combo
        /// column binds each row's IDSige to a SIGE escalão ID, and the text column shows
        /// NomeTruncatura. An extra unsaved dbEscalao is appended to the combo choices. Adding and
        /// deleting rows is enabled here, after the data is bound.
        /// </summary>
        void paginaEscaloes_ShowFromNext(object sender, EventArgs e)
        {
            escaloes = new List<dbEscalao>(EscalaoList.SelectAll(Sige3AppBase.Database));
            escaloes.Add(new dbEscalao(Sige3AppBase.Database));
            EscalaoSIGE = new DataGridViewComboBoxColumn();
            EscalaoSIGE.ValueMember = "ID";
            EscalaoSIGE.DisplayMember = "Nome";
            EscalaoSIGE.DataSource = escaloes;
            EscalaoSIGE.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
            EscalaoSIGE.DisplayStyleForCurrentCellOnly = true;
            EscalaoSIGE.DataPropertyName = "IDSige";
            EscalaoSIGE.Name = "Escalão no SIGE";
            EscalaoSIGE.FillWeight = 50;
            EscalaoSIGE.AutoComplete = false;
            //Preenche o apse da coluna
            EscalaoSIGE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridEscaloes.Columns.Add(EscalaoSIGE);

            EscalaoTruncatura = new DataGridViewTextBoxColumn();
            EscalaoTruncatura.DataPropertyName = "NomeTruncatura";
            EscalaoTruncatura.FillWeight = 50;
            EscalaoTruncatura.Name = "Escalão no Winga";
            EscalaoTruncatura.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridEscaloes.Columns.Add(EscalaoTruncatura);
            gridEscaloes.DataSource = iw.GetListaEscaloes();
            gridEscaloes.AllowUserToAddRows = true;
            gridEscaloes.AllowUserToDeleteRows = true;
            gridEscaloes.EditMode = DataGridViewEditMode.EditOnKeystroke;
        }

        /// <summary>
        /// Scans the grid rows in order for the first row whose NomeTruncatura equals name. If that
        /// row has a nonzero IDSige, its mapped Escalao is returned. If the row has IDSige 0, or no
        /// row matches, the escalão is looked up or created by name through dbEscalao.GetOrCreate.
        /// </summary>
        private dbEscalao GetEscalaoSIGE(string name)
        {
            foreach (DataGridViewRow r in gridEscaloes.Rows )
            {
                var a = r.DataBoundItem as Ass;
                if (a.NomeTruncatura == name) { if (a.IDSige == 0) break;  return a.Escalao; }
            }            
            return dbEscalao.GetOrCreate(Sige3AppBase.Database, name);
        }
        

        /// <summary>
        /// Shared by pages 3 and 4 so that Back cannot be used once the user has returned to them.
        /// </summary>
        void mioWizardPage4_ShowFromBack(object sender, EventArgs e)
        {
            mioWizard1.BackEnabled = false;
        }

        /// <summary>
        /// Attached only when the loading page is entered, so regime changes reload the class list
        /// only after the reader exists.
        /// </summary>
        private void clbRegime_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTurmas();
        }

        void mioSelectFolder1_OnFolderChange(string f)
        {
            // Next is enabled only for a folder that ImportWinga accepts; choosing another folder
            // re-evaluates it.
            mioWizard1.NextEnabled = ImportWinga.CanImportFromFolder(f);
        }

        /// <summary>
        /// Back is blocked first, and the reader is created before LoadTurmas needs it; Next stays
        /// off until LoadTurmas finishes with classes and students.
        /// </summary>
        void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        { 
            mioWizard1.CanBack = false;
            iw = new ImportWinga(mioSelectFolder1.Folder);
            clbRegime.SelectedIndexChanged += new EventHandler(clbRegime_SelectedIndexChanged);
            mioWizard1.NextEnabled = false;
            LoadTurmas();
        }

        /// <summary>
        /// Shows the message as a warning and closes the wizard.
        /// </summary>
        void iw_ImportError(Exception ex, string Message)
        {
            MsgBox.Go(MsgTipo.Warning, Message, MsgBots.Ok);
            this.Close();
        }

        void mioWizardPage4_ShowFromNext(object sender, EventArgs e)
        {
            // LoadAlunos runs on the UI thread, so the wait cursor marks the blocking work.
            this.Cursor = Cursors.WaitCursor;
            LoadAlunos();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Back and Next stay disabled while the checked students are imported one by one on the UI
        /// thread. If the checkbox is set, every user's class links are cleared before the loop.
        /// Progress is 100 * i / count, so for 8 students the bar shows 0, 12, 25, and so on up to
        /// 87, never 100. With no students checked, the loop is skipped and the completion message
        /// still appears.
        /// </summary>
        void mioWizardPage5_ShowFromNext(object sender, EventArgs e)
        {
            mioWizard1.CanBack = false;
            mioWizard1.NextEnabled = false;
            List<TruncAluno> SelectedAlunos = GetAlunosSelecionados();
            if (chkTodosParaSemTurma.Checked)
            {
                TodosParaSemTurma();
            }
            for (int i = 0; i < SelectedAlunos.Count; i++)
            {
                mioProgressBar2.Value = (100 * i) / SelectedAlunos.Count;
                ImportUser(SelectedAlunos[i]);
            }
            mioLabel6.Visible = false;
            mioLabel7.Visible = false;
            mioProgressBar2.Visible = false;
            mioLabel8.Visible = true;
            mioWizard1.NextEnabled = true;
            mioLabel8.Text ="      " + QuabeLor.Strings.MioResources.ImportacaoConcluida;
            // Failures collected by ImportUser are offered for saving as one line per entry;
            // cancelling the dialog discards them.
            if (Erros.Count > 0)
            {
                SaveFileDialog d = new SaveFileDialog();
                d.Title = QuabeLor.Strings.MioResources.GuardarFicheiroErros;
                d.Filter = " TXT|*.txt";
                d.FileName = "ImportWingaErros.txt";
                d.DefaultExt = "txt";
                if (d.ShowDialog() == DialogResult.OK)
                {
                    System.IO.File.WriteAllLines(d.FileName, Erros.ToArray());
                }
            }
        }

        /// <summary>
        /// Loads every user in the database, not only the imported students, and removes all class
        /// links from each one.
        /// </summary>
        private void TodosParaSemTurma()
        {
            UtilizadorList ul = new UtilizadorList(Sige3AppBase.Database);
            ul.SelectAll();
            for (int i = 0; i < ul.Count; i++)
            {
                ul[i].Turmas.RemoveTurmas(true);
            }
        }

        /// <summary>
        /// Values above 100 are capped to fit the bar's Maximum of 100, set in the constructor.
        /// </summary>
        private void ImportProgress(int Percent, string Message)
        {
            if (Percent > 100) Percent = 100;
            mioProgressBar1.Value = Percent;
            lblMessage.Text = Message;
        }

        /// <summary>
        /// Replaces the designer items so that only Regular starts checked; RegimeSelected depends
        /// on this order of indices 0, 1 and 2.
        /// </summary>
        private void LoadRegimes()
        {
            clbRegime.Items.Clear();
            clbRegime.Items.Add("Regular",true);
            clbRegime.Items.Add("Nocturno");
            clbRegime.Items.Add("Profissional");
        }

        /// <summary>
        /// Reports fixed progress steps while loading. An empty or missing class list, or a null
        /// student list, sends the wizard back to the folder page with a warning. Otherwise the
        /// classes whose regime is checked are added already checked.
        /// </summary>
        private void LoadTurmas()
        {
            ImportProgress(10, Strings.MioResources.AIniciarTurmas);
           
            clbTurmas.Items.Clear();
            ImportProgress(20, Strings.MioResources.AObterListaTurmas);
            if (ListaTurmas == null) ListaTurmas = iw.GetListaTurmas();

            if (ListaTurmas == null || ListaTurmas.Count == 0)
            {
                mioWizard1.BackTo(mioWizardPage1);
                MsgBox.Go(MsgTipo.Warning, Strings.MioResources.SemTurmasAImportar + "\r\n" + Strings.MioResources.Verifique_os_dados_do_ficheiro, MsgBots.Ok);
            }
            else
            {
                ImportProgress(30, Strings.MioResources.AObterListaAlunos);
                if (ListaAlunos == null) ListaAlunos = iw.GetListaAlunos();

                if (ListaAlunos == null)
                {
                    mioWizard1.BackTo(mioWizardPage1);
                    MsgBox.Go(MsgTipo.Warning, Strings.MioResources.SemAlunosAImportar + "\r\n" + Strings.MioResources.Verifique_os_dados_do_ficheiro, MsgBots.Ok);
                }
                else
                {
                    ImportProgress(40, Strings.MioResources.AObterListaCodigosPostais);
                    LoadCodigosPostais();
                    ImportProgress(50, Strings.MioResources.ASeleccionarRegimes);
                    // Integer share of the remaining 50 percent per class, e.g. 8 classes give 6
                    // each, reaching 92 before the final 100; with more than 50 classes it is 0.
                    // Count is nonzero here, so the division is safe.
                    int percLoadTurma = (50 / ListaTurmas.Count);
                    for (int i = 0; i < ListaTurmas.Count; i++)
                    {
                        if (RegimeSelected(ListaTurmas[i]))
                            clbTurmas.Items.Add(ListaTurmas[i], true);
                        ImportProgress(50 + (percLoadTurma * i), Strings.MioResources.ASeleccionarRegimes);

                    }
                    ImportProgress(100, Strings.MioResources.ProcessoDeCarregamentoDeDadosConcluido);
                    mioWizard1.NextEnabled = true;
                }
            }
        }

        private void LoadCodigosPostais()
        {
            if (ListaAlunos != null && ListaAlunos.Count > 0)
            {
                String s = ListaAlunos[0].CodigoPostalDesignacao;
               
            }
        }

        /// <summary>
        /// Lists, already checked, every cached student whose class is checked on the class page.
        /// </summary>
        private void LoadAlunos()
        {
            clbAlunos.Items.Clear();
            if (ListaAlunos != null)
            {
                for (int i = 0; i < ListaAlunos.Count; i++)
                {
                    if (TurmaSelected(ListaAlunos[i]))
                        clbAlunos.Items.Add(ListaAlunos[i], true);
                }
            }
        }

        /// <summary>
        /// Maps each class regime to its checkbox in clbRegime; any other regime returns false, so
        /// those classes are never listed.
        /// </summary>
        private bool RegimeSelected(TruncTurma truncTurma)
        {
            switch (truncTurma.Regime)
            {
                case Regimes.Regular:
                    return clbRegime.GetItemChecked(0);
                case Regimes.Nocturno:
                    return clbRegime.GetItemChecked(1);
                case Regimes.Profissional:
                    return clbRegime.GetItemChecked(2);
                default:
                    return false;
            }
        }

        /// <summary>
        /// A student belongs to a checked class when the trimmed AnoTurma exactly matches,
        /// including case, the display text of an item in clbTurmas. Duplicate texts keep the first
        /// index, and an unknown class returns false.
        /// </summary>
        private bool TurmaSelected(TruncAluno ta)
        {
            object idxO;
            if (SelectedTurmas == null)
            {
                SelectedTurmas = new Dictionary<string, object>();
                for (int i = 0; i < clbTurmas.Items.Count; i++)
                {
                    string ito = clbTurmas.Items[i].ToString();
                    if (!SelectedTurmas.ContainsKey(ito)) SelectedTurmas.Add(ito, i);
                }
            }

            if (!SelectedTurmas.TryGetValue(ta.AnoTurma.Trim(), out idxO)) return false;

            return clbTurmas.GetItemChecked((int)idxO);
        }


        /// <summary>
        /// Returns the checked students in list order; the caller's progress and import order
        /// follow it.
        /// </summary>
        private List<TruncAluno>  GetAlunosSelecionados()
        {
            List<TruncAluno> l = new List<TruncAluno>();
            for (int i = 0; i < clbAlunos.CheckedItems.Count; i++)
            {
                l.Add((TruncAluno)clbAlunos.CheckedItems[i]);
            }
            return l;
        }

        /// <summary>
        /// Skips, while still returning true, students with no resolvable entity, with Numero 0,
        /// or, when only new users are wanted, those already present by ExternalID. The previous
        /// version is read first so the change can be logged. A skipped student is neither imported
        /// nor added to Erros.
        /// </summary>
        private bool ImportUser(TruncAluno ta)
        {
            var oldVersion = QuabeLor.Business.Utilizadores.Utilizador.GetByExternalID(ta.Numero.ToString());
            
            // Lets the form repaint and update mioLabel7 and the progress bar during the long
            // loop.
            Application.DoEvents();
            if (GetEntidadeID(ta) == 0) return true;

            bool res = true;
            if (ta.Numero == 0) return true;
            if (chkSoImportarUtilizadoresNovos.Checked)
            {
                UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
                list.SelectByExternalID(ta.Numero.ToString());
                if (list.Count > 0) return true;
            }

            Utilizador v3User = GetOrCreateUser(ta);

            mioLabel7.Text = ta.Nome;
            v3User.Processo = (int)ta.Numero;
            v3User.NomeCompleto = ta.Nome;
            v3User.Nome = ta.Nome;
			v3User.Codigo = "";
			v3User.Morada = ta.Residencia;
			MioApplicationBase.Log("Importação truncatura morada:" + ta.Residencia);


            v3User.Ferias = QuabeLor.Business.MioApplication.SIGE.Gestor.Params.PerfilFeriasDefault;
            MioApplicationBase.Log("Importação truncatura cp:" + ta.CodigoPostal);
            MioApplicationBase.Log("Importação truncatura cpd:" + ta.CodigoPostalDesignacao);
            MioApplicationBase.Log("Importação truncatura cpe:" + ta.CodigoPostalExtensao);
            v3User.CodigoPostal = ta.CodigoPostal;
            v3User.CodigoPostalDesignacao = ta.CodigoPostalDesignacao;
            v3User.CodigoPostalExtencao = ta.CodigoPostalExtensao;
            v3User.BI = ta.Bi;
            v3User.BIArquivo = ta.Arquivo;
            v3User.BIValidade = GetValid(ta.DataBi);
            MioApplicationBase.Log("Importação truncatura: " + ta.Numero + "|" + ta.DataBi + "|" + v3User.BIValidade);
            v3User.DataNascimento = GetValid( ta.DataNascimento);
            v3User.TelCasa = ta.Telefone1;
            v3User.TelEmprego = ta.Telefone2;
            v3User.Telemovel = ta.Telemovel;
            v3User.Localidade = ta.CodigoPostalDesignacao;
            v3User.SetEscalao(GetEscalaoSIGE(ta.EscalaoASE));            
            v3User.deleted = 0;

            v3User.ExternalID = ta.Numero + "";
            // Any value other than "M", including an empty one, is stored as female.
            v3User.Sexo = ta.Sexo == "M" ? Sexos.Masculino : Sexos.Feminino;
            v3User.UtilizadorAnoLectivo.UsaHorarioTurma = true;
            v3User.EncEducacao = ta.NomeEncarregadoEducacao;
            v3User.Grupos.AddGrupo(GrupoAlunos);
            v3User.UtilizadorAnoLectivo.refEstabelecimento = GetEntidadeID(ta);

            v3User.NContribuinte = ta.NFiscal;
            v3User.Filiacao.Pai = ta.Pai;
            v3User.Filiacao.Mae = ta.Mae;

            //Acessos
            v3User.UtilizadorAnoLectivo.AcessoLivre = ta.PodeSair;
            v3User.UtilizadorAnoLectivo.AcessoAlmoco = ta.PodeSairAlmoco;
            v3User.UtilizadorAnoLectivo.AcessoUltimoTempo = ta.PodeSairUltimoTempo;
            v3User.UtilizadorAnoLectivo.UsaAcessoEscolar = true;

            // The && short-circuits, so Update runs only if the class link succeeded, and a
            // failure of either is recorded once.
            res = res && ImportUserTurma(v3User, ta);

            res = res && v3User.Update();
            if (!res)
            {
                Erros.Add(String.Format(QuabeLor.Strings.MioResources.ErroImportarUtilizador + " {0}\r\n{1}",v3User.Processo + " - " + ta.Nome, v3User.ErrorMsg()));
                return false;
            }
			// Logged only after a successful Update; oldVersion is whatever GetByExternalID
			// returned before any change.
			RegistoAcessoInformacaoHelper.LogCreateOrUpdate(oldVersion, v3User);
            return true;
        }

        /// <summary>
        /// Created on first access and kept for the whole run, so it gathers the failures of every
        /// ImportUser call before being offered for saving.
        /// </summary>
        List<string> _Erros;
        private List<string> Erros
        {
            get
            {
                if (_Erros == null)
                {
                    _Erros = new List<string>();
                    
                }
                return _Erros;
            }
        }


        /// <summary>
        /// In SchoolServer mode, if at least one entity exists, every student gets the first
        /// entity's ID regardless of the source establishment. Otherwise the establishment is
        /// looked up by IDEstablecimento, and 0 is returned when none is found, which makes
        /// ImportUser skip the student.
        /// </summary>
        private long GetEntidadeID(TruncAluno ta)
        {

            if (QuabeLor.Business.MioApplication.Params.ModoFuncionamentoSistema==QuabeLor.Types.Enums.FuncionamentoSistemaTipos.SchoolServer && QuabeLor.Business.Entidades.EntidadeList.GetAll().Count>0) return QuabeLor.Business.Entidades.EntidadeList.GetAll().FirstOrDefault().ID;

            var v3Entidade = Establecimento.GetByIDMISI((int)ta.IDEstablecimento);
            return v3Entidade == null ? 0 : v3Entidade.ID;
            
        }

        /// <summary>
        /// Null-safe trim that turns null into an empty string.
        /// </summary>
        private string Trim(string p)
        {
            if (String.IsNullOrEmpty(p)) return "";
            return p.Trim();
        }

        /// <summary>
        /// Dates before 1 January 1900, such as DateTime.MinValue, are raised to that date; later
        /// dates pass unchanged.
        /// </summary>
        private DateTime GetValid(DateTime dateTime)
        {
            return dateTime < new DateTime(1900, 1, 1) ? new DateTime(1900, 1, 1) : dateTime;
        }

        /// <summary>
        /// Reuses the existing student with the same process number and the student type; otherwise
        /// creates a user, calls InsertTemp on it, and sets its process number and student type.
        /// </summary>
        private Utilizador GetOrCreateUser(TruncAluno ta)
        {
            var oldUser = Utilizador.GetByProcessoTipo(ta.Numero, (int)UtilizadorTipos.Aluno);
            if (oldUser != null) return oldUser;

            Utilizador u = new Utilizador(Sige3AppBase.Database);
            u.InsertTemp();
            u.Processo = (int)ta.Numero;
            u.Tipo = UtilizadorTipos.Aluno;
            return u;
        }



        private void Report(string p)
        {
            MsgBox.Go(MsgTipo.Warning, p, MsgBots.Ok);
        }

        /// <summary>
        /// Always reports success; the class comes from GetTurma.
        /// </summary>
        private bool ImportUserTurma(Utilizador v3User, TruncAluno ta)
        {
            v3User.Turmas.AddTurma(ImportTurma(ta));
            return true;
        }

        private Turma ImportTurma(TruncAluno ta)
        {            
            Turma TurmaV3 = GetTurma(ta);            
            return TurmaV3;

        }

        /// <summary>
        /// Matches a SIGE class on trimmed year, class name and establishment number; in
        /// SchoolServer mode the establishment is ignored. A class already saved in this run is
        /// returned without being saved again; the check compares TurmaID, not object identity.
        /// Otherwise the class is recorded, its ExternalID is set from the establishment and
        /// AnoTurma (for example, 12 and "7A" give "12 7A"), and it is saved.
        /// </summary>
        private Turma GetTurma(TruncAluno ta)
        {
            Turma tv3 = null;
            for (int i = 0; i < TurmasV3.Count; i++)
            {
                if (TurmasV3[i].AnoNome == ta.Ano.Trim() && TurmasV3[i].Nome == ta.NomeTurma && (TurmasV3[i].EntidadeNumero == ta.IDEstablecimento || QuabeLor.Business.MioApplication.Params.ModoFuncionamentoSistema == QuabeLor.Types.Enums.FuncionamentoSistemaTipos.SchoolServer))
                {
                    TurmasV3[i].ExternalID = Trim(ta.IDEstablecimento + " " + ta.AnoTurma);
                    tv3 = TurmasV3[i];
                    if (TurmasAdicionadas.Exists(p => p.TurmaID == tv3.TurmaID)) return tv3;
                    break;
                }
            }
            bool createNew = false;
            if (tv3 == null)
            {
                tv3 = new Turma(Sige3AppBase.Database);
                createNew = true;
            }
            TurmasAdicionadas.Add(tv3);
            tv3.ExternalID = Trim(ta.IDEstablecimento + " " + ta.AnoTurma);
            // New classes always get their fields set; existing classes keep theirs only when the
            // preserve checkbox is checked.
            if (createNew || !chkPreservarCaracteristicasDasTurmas.Checked)
            {
                tv3.Ano = Business.NotasFaltas.Ano.GetFromNome(ta.Ano);
                tv3.Nome = Trim(ta.NomeTurma);
                tv3.deleted = Deleteds.NotDeleted;
                int res;
                // A nonzero numeric year picks the ciclo directly; otherwise the ciclo comes from
                // the year's name.
                if (int.TryParse(ta.Ano, out res)
                    && res != 0)
                    tv3.Ciclo = TurmaCiclo.GetTurmaCiclo(res);
                else
                    tv3.Ciclo = TurmaCiclo.GetFromAno(tv3.AnoNome);
                tv3.refEstablecimento = this.GetEntidadeID(ta);
                tv3.refRegime = this.GetRegime(ta.Regime).ID;
            }
            tv3.UpdateOrInsert();
            // Reselected so that later students in the same run can find this class by name.
            TurmasV3.SelectAll();
            return tv3;
        }

        /// <summary>
        /// Normalises short codes: "N" becomes "Nocturno", "P" becomes "Profissional", and "R",
        /// "Regular" and "Normal" become "Normal". Any other name is searched for and inserted if
        /// missing. The final lookup creates the normalised regime when SIGE lacks it, so "R"
        /// inserts "Normal" the first time and reuses it after that.
        /// </summary>
        private RegimeEnsino GetRegime(string Regime)
        {
            RegimeEnsino re = null;
            switch (Regime)
            {
                case "N":
                case "Nocturno":
                    Regime = "Nocturno";
                    break;
                case "P":
                case "Profissional":
                    Regime = "Profissional";
                    break;
                case "R":
                case "Regular":
                case "Normal":
                    Regime = "Normal";
                    break;
                default:
                    re = RegimesList.Find(p => p.Nome == Regime);
                    if (re != null) break;
                    re = new RegimeEnsino(Sige3AppBase.Database);
                    re.Nome = Regime;
                    RegimesList.Add(re);
                    re.Insert();
                    break;
            }
            re = RegimesList.Find(p => p.Nome == Regime);
            if (re == null)
            {
                re = new RegimeEnsino(Sige3AppBase.Database);
                re.Nome = Regime;
                RegimesList.Add(re);
                re.Insert();
            }
            return re;
        }

        /// <summary>
        /// Requires an active school year before opening the wizard modally; an exception thrown
        /// while building or showing the form is reported as an error.
        /// </summary>
        public static void Run()
        {
            try
            {
                if (QuabeLor.Business.NotasFaltas.AnoLectivo.GetActivo() == null)
                {
                    MsgBox.ShowError(QuabeLor.Strings.MioResources.TemTerUmAnoLetivoAtivoParaImportar);
                    return;
                }
                frmImportWinga w = new frmImportWinga();
                w.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgBox.ShowError("Erro na importação:" + ex.Message);
                return;
            }

        }

        private bool IsNew = true;

       

        private void mioWizardPage1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Flips the check of every listed class; the item order does not change, so the indices
        /// stored in SelectedTurmas still point to the same items.
        /// </summary>
        private void btnInverterSelecao_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbTurmas.Items.Count; i++)
            {
                this.clbTurmas.SetItemChecked(i, !this.clbTurmas.GetItemChecked(i));
            }
        }





    }
}
