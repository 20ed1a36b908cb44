/*
 * Runs a five-page wizard that imports grades and absences from a data folder into the records of
 * the current school year. On page 1, Next is enabled only when ImportWinga accepts the chosen
 * folder. Entering page 2 builds the ImportWinga reader and caches the class and student lists.
 * Page 3 filters classes by regime, page 4 lists the students of the checked classes, and entering
 * page 5 imports every checked student. The checkboxes and combos on page 2 decide which grade
 * columns are written and which evaluation period each one goes to, and any errors collected are
 * offered as a text file at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Wizard;
using QuabeLor.Sige3.Business;
using QuabeLor.Partners.Miretec;
using QuabeLor.Strings;

namespace QuabeLor.Partners.Truncatura
{
    /// <summary>
    /// Opened through Run, which first requires an active school year. State loaded on one page
    /// (the reader and the class and student lists) is reused by later pages, so the pages only
    /// work in their forward order.
    /// </summary>
    public class frmImportWingaNotasFaltas : FormMioBase
    {
        /// <summary>
        /// Reader over the selected folder. It stays null until page 2 is entered, and LoadTurmas
        /// and the per-student grade fetch in ImportUser2 both go through it.
        /// </summary>
        private ImportWinga iw;
        /// <summary>
        /// Read from the folder once and kept for the life of the form, because LoadTurmas fetches
        /// only while the list is null. Changing the regime filter therefore re-filters the cached
        /// list without rereading the folder.
        /// </summary>
        private List<TruncTurma> ListaTurmas;
        /// <summary>
        /// Cached the same way as ListaTurmas; LoadAlunos and the TurmaSelected filter work over
        /// this list.
        /// </summary>
        private List<TruncAluno> ListaAlunos;
        private UtilizadorGrupo GrupoAlunos;
        private TurmaList TurmasV3;
        /// <summary>
        /// Backing field for AnoLectivoCorrente, filled on first read and then reused.
        /// </summary>
        private AnoLectivo _AnoLectivoCorrente;
        /// <summary>
        /// Backing field for Erros, created on first use.
        /// </summary>
        private List<string> _Erros;

        private MioWizard mioWizard1;
        private MioLabel mioLabel1;
        private MioLabel mioLabel2;
        private MioLabel mioLabel3;
        private MioLabel mioLabel5;
        private MioLabel mioLabel6;
        private MioLabel mioLabel7;
        private MioLabel mioLabel8;
        private MioSelectFolder mioSelectFolder1;
        private MioWizardHeader mioWizardHeader1;
        private MioWizardPage mioWizardPage1;
        private MioWizardPage mioWizardPage2;
        private MioWizardPage mioWizardPage3;
        private MioWizardPage mioWizardPage4;
        private MioWizardPage mioWizardPage5;
        private MioProgressBar mioProgressBar2;
        private MioCheckedListBox clbTurmas;
        private MioCheckedListBox clbRegime;
        private MioCheckedListBox clbAlunos;
        private Button button1;
        private CheckBox chkPG1;
        private CheckBox chk3P;
        private CheckBox chk2P;
        private CheckBox chk1P;
        private MioLabel mioLabel9;
        private MioComboBox cmbProva1;
        private MioLabel mioLabel10;
        private MioLabel mioLabel11;
        private MioLabel mioLabel12;
        private MioComboBox cmbTerceiroPeriodo;
        private MioComboBox cmbSegundoPeriodo;
        private MioComboBox cmbPrimeiroPeriodo;
        private CheckBox ckExames;
        private MioLabel mioLabel4;
        private IContainer components = null;

        /// <summary>
        /// Hooks the wizard page events and the folder change, fills the regime list and the four
        /// period combos, then replaces the designer texts with resource strings. All four combos
        /// share one SelectedIndexChanged handler.
        /// </summary>
        public frmImportWingaNotasFaltas()
        {
            InitializeComponent();
            TurmasV3 = new TurmaList(Sige3AppBase.Database);
            TurmasV3.SelectAll();
            this.Icon = QuabeLor.Resources.Resources.GetIcon("icon_importar");
            mioWizardHeader1.Image = QuabeLor.Resources.Resources.GetIcon("icon_importar").ToBitmap();
            mioLabel8.Image = QuabeLor.Resources.Resources.GetIcon("Ok").ToBitmap();
            InitWizardEvents();
            mioSelectFolder1.OnFolderChange += new MioSelectFolder.FolderChange(mioSelectFolder1_OnFolderChange);
            mioWizard1.BackVisible = false;
            LoadRegimes();
            GrupoAlunos = UtilizadorGrupo.AddDefaultUserGroup(QuabeLor.Types.Enums2.UtilizadorGrupoTipos.Aluno, MioResources.Alunos);
            // Next starts disabled on Load. Only a folder change that
            // ImportWinga.CanImportFromFolder accepts turns it on.
            this.Load += new EventHandler(frmImportWinga_Load);
            FillComboPerfilAvalicao(cmbPrimeiroPeriodo);
            FillComboPerfilAvalicao(cmbSegundoPeriodo);
            FillComboPerfilAvalicao(cmbTerceiroPeriodo);
            FillComboPerfilAvalicao(cmbProva1);
            cmbPrimeiroPeriodo.SelectedIndexChanged += new EventHandler(cmbPrimeiroPeriodo_SelectedIndexChanged);
            cmbSegundoPeriodo.SelectedIndexChanged += new EventHandler(cmbPrimeiroPeriodo_SelectedIndexChanged);
            cmbTerceiroPeriodo.SelectedIndexChanged += new EventHandler(cmbPrimeiroPeriodo_SelectedIndexChanged);
            cmbProva1.SelectedIndexChanged += new EventHandler(cmbPrimeiroPeriodo_SelectedIndexChanged);
            mioWizard1.FecharName = MioResources.Fechar;
            mioWizardHeader1.Title = MioResources.Importacao + " Winga - " + MioResources.NotasFaltas;
            mioWizardPage2.Title = MioResources.ACarregarDados + " " + MioResources.EnsinoRegular;
            mioLabel9.Text = MioResources.PrimeiraProvaGlobal;
            cmbProva1.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel10.Text = MioResources.TerceiroPeriodo;
            mioLabel11.Text = MioResources.SegundoPeriodo;
            mioLabel12.Text = MioResources.PrimeiroPeriodo;
            cmbTerceiroPeriodo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            cmbSegundoPeriodo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            cmbPrimeiroPeriodo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioWizardPage1.Title = MioResources.PastaBaseDadosTruncatura;
            mioLabel1.Text = MioResources.Pasta;
            mioWizardPage5.Title = MioResources.InserirDados;
            mioLabel6.Text = MioResources.AInserirAlunos + ":";
            mioWizardPage4.Title = MioResources.SelecionarAlunosImportar;
            mioLabel5.Text = MioResources.AlunosAImportar + ":";
            mioWizardPage3.Title = MioResources.SelecionarTurmasImportar;
            button1.Text = MioResources.InverterSeleccao;
            mioLabel3.Text = MioResources.TurmasAImportar + ":";
            mioLabel2.Text = MioResources.Regime + ":";
            this.Text = MioResources.Importacao;
        }

        /// <summary>
        /// Acts only while page 5 is shown. Next is enabled when at least one of the three period
        /// combos resolves to a period, or when the global-test combo does. For example, with all
        /// three periods on Nenhum and cmbProva1 set to a period, the first test is false but the
        /// second is true, so Next is enabled.
        /// </summary>
        private void cmbPrimeiroPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mioWizard1.Page != mioWizardPage5)
                return;
            mioWizard1.NextEnabled = !(GetPeriodoFromCombo(cmbPrimeiroPeriodo) == null && GetPeriodoFromCombo(cmbSegundoPeriodo) == null && GetPeriodoFromCombo(cmbTerceiroPeriodo) == null) || GetPeriodoFromCombo(cmbProva1) != null;
        }

        /// <summary>
        /// Adds a Nenhum entry with a null object first. Choosing that entry makes
        /// GetPeriodoFromCombo return null, so the import falls back to a period built from a fixed
        /// number. Each call runs its own SelectAll, so the constructor queries the periods four
        /// times.
        /// </summary>
        public void FillComboPerfilAvalicao(ComboBox combo)
        {
            combo.Items.Add(new ComboI(MioResources.Nenhum, 0L, null));
            NotasPeriodoList periodos = new NotasPeriodoList(Sige3AppBase.Database);
            periodos.SelectAll();
            foreach (NotasPeriodo periodo in periodos)
            {
                combo.Items.Add(new ComboI(periodo.Nome, periodo.ID, periodo));
            }
        }

        /// <summary>
        /// Returns null for a disabled combo, for no selection, for a non-ComboI item, or for the
        /// Nenhum entry. Because the checkboxes drive Enabled, unchecking a row discards whatever
        /// period was picked in its combo.
        /// </summary>
        private NotasPeriodo GetPeriodoFromCombo(ComboBox combo)
        {
            if (!combo.Enabled)
                return null;
            if (combo.SelectedItem == null)
                return null;
            if (!(combo.SelectedItem is ComboI))
                return null;
            return (combo.SelectedItem as ComboI).Obj as NotasPeriodo;
        }

        /// <summary>
        /// Evaluated afresh on every access, so ImportUser2 reads the combo again for each grade
        /// row.
        /// </summary>
        private NotasPeriodo Periodo1
        {
            get { return GetPeriodoFromCombo(cmbPrimeiroPeriodo); }
        }

        private NotasPeriodo Periodo2
        {
            get { return GetPeriodoFromCombo(cmbSegundoPeriodo); }
        }

        private NotasPeriodo Periodo3
        {
            get { return GetPeriodoFromCombo(cmbTerceiroPeriodo); }
        }

        private NotasPeriodo Prova1
        {
            get { return GetPeriodoFromCombo(cmbProva1); }
        }

        private void frmImportWinga_Load(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// Arriving at page 3 or page 4 through Back disables the Back button there.
        /// </summary>
        private void InitWizardEvents()
        {
            mioWizardPage2.ShowFromNext += new EventHandler(mioWizardPage2_ShowFromNext);
            mioWizardPage4.ShowFromNext += new EventHandler(mioWizardPage4_ShowFromNext);
            mioWizardPage4.ShowFromBack += new EventHandler(mioWizardPage4_ShowFromBack);
            mioWizardPage3.ShowFromBack += new EventHandler(mioWizardPage4_ShowFromBack);
            mioWizardPage5.ShowFromNext += new EventHandler(mioWizardPage5_ShowFromNext);
        }

        private void mioWizardPage4_ShowFromBack(object sender, EventArgs e)
        {
            mioWizard1.BackEnabled = false;
        }

        /// <summary>
        /// Rebuilds the class list from the cached ListaTurmas using the current regime checks.
        /// </summary>
        private void clbRegime_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTurmas();
        }

        private void mioSelectFolder1_OnFolderChange(string folder)
        {
            mioWizard1.NextEnabled = ImportWinga.CanImportFromFolder(folder);
        }

        /// <summary>
        /// Disables Back, builds the reader for the chosen folder and fills the class list, keeping
        /// Next off while LoadTurmas runs. The regime handler is attached only here, so regime
        /// clicks made earlier cannot reach LoadTurmas while iw is still null.
        /// </summary>
        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            mioWizard1.CanBack = false;
            iw = new ImportWinga(mioSelectFolder1.Folder);
            clbRegime.SelectedIndexChanged += new EventHandler(clbRegime_SelectedIndexChanged);
            mioWizard1.NextEnabled = false;
            LoadTurmas();
            mioWizard1.NextEnabled = true;
        }

        /// <summary>
        /// Rebuilds the student list each time page 4 is entered, so it follows the current class
        /// checks.
        /// </summary>
        private void mioWizardPage4_ShowFromNext(object sender, EventArgs e)
        {
            LoadAlunos();
        }

        /// <summary>
        /// Imports the checked students one by one, then hides the progress controls, shows the
        /// completion label and re-enables Next. Back stays off, since the import has already
        /// written to the database.
        /// </summary>
        private void mioWizardPage5_ShowFromNext(object sender, EventArgs e)
        {
            mioWizard1.CanBack = false;
            mioWizard1.NextEnabled = false;
            List<TruncAluno> alunos = GetAlunosSelecionados();
            for (int i = 0; i < alunos.Count; i++)
            {
                // Percentage before each student. With 4 students it shows 0, 25, 50 and 75 and
                // never reaches 100 inside the loop. With 0 students the loop body never runs, so
                // there is no division by zero.
                mioProgressBar2.Value = (int)((double)(100 * i) / (double)alunos.Count);
                ImportUser2(alunos[i]);
            }
            mioLabel6.Visible = false;
            mioLabel7.Visible = false;
            mioProgressBar2.Visible = false;
            mioLabel8.Visible = true;
            mioWizard1.NextEnabled = true;
            mioLabel8.Text = "      " + MioResources.ImportacaoConcluida;
            // The save dialog appears only when errors were collected, and the file gets one line
            // per entry.
            if (Erros.Count > 0)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = MioResources.GuardarFicheiroErros;
                dialog.Filter = " TXT|*.txt";
                dialog.FileName = "ImportWingaErros.txt";
                dialog.DefaultExt = "txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllLines(dialog.FileName, Erros.ToArray());
                }
            }
        }

        private void ImportProgress(int Percent, string Message)
        {
        }

        /// <summary>
        /// Item order must match the indices RegimeSelected reads: 0 is Regular, 1 is Nocturno and
        /// 2 is Profissional. Clear removes the same items the designer added, and only Regular
        /// starts checked.
        /// </summary>
        private void LoadRegimes()
        {
            clbRegime.Items.Clear();
            clbRegime.Items.Add("Regular", true);
            clbRegime.Items.Add("Nocturno");
            clbRegime.Items.Add("Profissional");
        }

        /// <summary>
        /// Fills clbTurmas with the cached classes whose regime is checked, each added already
        /// checked. If the reader returns null for either list, the method stops early and leaves
        /// the class list empty.
        /// </summary>
        private void LoadTurmas()
        {
            ImportProgress(10, MioResources.AIniciarTurmas);
            clbTurmas.Items.Clear();
            ImportProgress(20, MioResources.AObterListaTurmas);
            int step;
            if (ListaTurmas == null)
            {
                ListaTurmas = iw.GetListaTurmas();
                Debug.WriteLine(MioResources.ListaTurmas);
                foreach (TruncTurma turma in ListaTurmas ?? new List<TruncTurma>())
                {
                    Debug.WriteLine(MioResources.Turma + ":" + turma.Regime.ToString() + "," + turma.Ano + "," + turma.Turma);
                }
            }
            if (ListaTurmas == null)
                return;
            ImportProgress(30, MioResources.AObterListaAlunos);
            if (ListaAlunos == null)
            {
                ListaAlunos = iw.GetListaAlunos();
                Debug.WriteLine(MioResources.ListaAlunos);
                foreach (TruncAluno aluno in ListaAlunos ?? new List<TruncAluno>())
                {
                    Debug.WriteLine(MioResources.Aluno + ":" + aluno.Regime + "," + aluno.AnoTurma);
                }
            }
            if (ListaAlunos == null)
                return;
            ImportProgress(40, MioResources.AObterListaCodigosPostais);
            LoadCodigosPostais();
            // The integer share of a 50-point progress span per class. For 8 classes, 50 / 8 gives
            // 6, so progress runs 50, 56, …, 92. With more than 50 classes the step becomes 0, and
            // with an empty list it is set to 0 to avoid division by zero.
            step = ListaTurmas.Count > 0 ? 50 / ListaTurmas.Count : 0;
            for (int i = 0; i < ListaTurmas.Count; i++)
            {
                if (RegimeSelected(ListaTurmas[i]))
                    clbTurmas.Items.Add(ListaTurmas[i], true);
                ImportProgress(50 + step * i, MioResources.ASeleccionarRegimes);
            }
            ImportProgress(100, MioResources.Concluido);
        }

        private void LoadCodigosPostais()
        {
            if (ListaAlunos != null && ListaAlunos.Count > 0)
            {
                string designacao = ListaAlunos[0].CodigoPostalDesignacao;
            }
        }

        /// <summary>
        /// Lists, already checked, every cached student whose class is checked on page 3. Students
        /// whose class was filtered out by regime never appear.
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
        /// Maps a class regime to its checkbox position in clbRegime. Any other regime value is
        /// treated as unselected.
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
        /// Matches on the class's ToString text against the student's trimmed AnoTurma. The first
        /// match decides the result, and a student with no matching class returns false.
        /// </summary>
        private bool TurmaSelected(TruncAluno ta)
        {
            for (int i = 0; i < clbTurmas.Items.Count; i++)
            {
                if (clbTurmas.Items[i].ToString() == ta.AnoTurma.Trim())
                    return clbTurmas.GetItemChecked(i);
            }
            return false;
        }

        /// <summary>
        /// Returns the checked students in their list order; ImportUser2 processes them in this
        /// order.
        /// </summary>
        private List<TruncAluno> GetAlunosSelecionados()
        {
            List<TruncAluno> alunos = new List<TruncAluno>();
            for (int i = 0; i < clbAlunos.CheckedItems.Count; i++)
            {
                alunos.Add((TruncAluno)clbAlunos.CheckedItems[i]);
            }
            return alunos;
        }

        /// <summary>
        /// Loads the last active school year once and caches it. Its Ano is part of every grade
        /// lookup in ImportNota and ImportNotaExame.
        /// </summary>
        public AnoLectivo AnoLectivoCorrente
        {
            get
            {
                if (_AnoLectivoCorrente == null)
                    _AnoLectivoCorrente = AnoLectivo.GetLastActivo();
                return _AnoLectivoCorrente;
            }
        }

        private List<string> Erros
        {
            get
            {
                if (_Erros == null)
                    _Erros = new List<string>();
                return _Erros;
            }
        }

        /// <summary>
        /// Imports one student's grades. A student with no matching user is skipped, adds no error
        /// entry and returns true. A matching user without a school-year link shows a message and
        /// returns false.
        /// </summary>
        private bool ImportUser2(TruncAluno ta)
        {
            // Pumps pending UI messages so the progress bar can repaint between students.
            Application.DoEvents();
            bool ok = true;
            Utilizador utilizador = Utilizador.GetByProcessoTipo(ta.Numero, -5);
            if (utilizador != null)
            {
                ta.AlunoNotaFaltaList = iw.GetListaNotas(ta);
                UtilizadorAnoLectivo utilizadorAnoLectivo = utilizador.UtilizadorAnoLectivo;
                if (utilizadorAnoLectivo == null)
                {
                    MessageBox.Show(MioResources.FaltaConfigurarAnoLetivo);
                    return false;
                }
                // Existing grades for this user's school-year link are deleted before any grade is
                // written, so importing again replaces the grades instead of adding to them.
                NotasUtilizadorList.DeleteByrefUtilizadorAnoLectivo(utilizadorAnoLectivo.ID);
                foreach (AlunoNotaFalta nota in ta.AlunoNotaFaltaList)
                {
                    // The subject is found or created by its name, which is passed for all three
                    // identifying arguments.
                    Disciplina disciplina = Disciplina.GetOrInsertByExternalID(Sige3AppBase.Database, nota.Nome, nota.Nome, nota.Nome);
                    // Profissional rows ignore the checkboxes. They import only
                    // NotaPrimeiroPeriodo, into the period numbered by the row's own Numero.
                    if (nota.Tipo == QuabeLor.Types.Enums.TipoRegimes.Profissional)
                    {
                        ImportNota(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.NotaPrimeiroPeriodo, nota.Numero.ToString());
                    }
                    else
                    {
                        // Each checked column writes one grade. It uses the period chosen in its
                        // combo, or otherwise a period found or created by the fixed number "1",
                        // "2", "3" or "PG".
                        if (chk1P.Checked)
                        {
                            if (Periodo1 != null)
                                ImportNota(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.NotaPrimeiroPeriodo, Periodo1);
                            else
                                ImportNota(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.NotaPrimeiroPeriodo, "1");
                        }
                        if (chk2P.Checked)
                        {
                            if (Periodo2 != null)
                                ImportNota(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.NotaSegundoPeriodo, Periodo2);
                            else
                                ImportNota(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.NotaSegundoPeriodo, "2");
                        }
                        if (chk3P.Checked)
                        {
                            if (Periodo3 != null)
                                ImportNota(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.NotaTerceiroPeriodo, Periodo3);
                            else
                                ImportNota(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.NotaTerceiroPeriodo, "3");
                        }
                        if (chkPG1.Checked)
                        {
                            if (Prova1 != null)
                                ImportNota(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.PG, Prova1);
                            else
                                ImportNota(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.PG, "PG");
                        }
                        // Writes the five exam columns by period name. CE is added only when F1
                        // and F2 both parse as integers, as the larger of the two: F1 "12" and F2
                        // "14" give CE "14", while an empty F2 writes no CE.
                        if (ckExames.Checked)
                        {
                            ImportNotaExame(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.CI, "CI");
                            ImportNotaExame(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.CFD, "CFD");
                            ImportNotaExame(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.F1, "1ª F");
                            ImportNotaExame(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.F2, "2ª F");
                            ImportNotaExame(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, nota.CIF, "CIF");
                            int f1, f2;
                            if (int.TryParse(nota.F1, out f1) && int.TryParse(nota.F2, out f2))
                            {
                                ImportNotaExame(utilizador, utilizadorAnoLectivo, nota, disciplina, nota.Tipo, Math.Max(f1, f2).ToString(), "CE");
                            }
                        }
                    }
                }
            }
            // Records the user's process number and name in Erros, which page 5 offers to save.
            if (!ok)
            {
                Erros.Add(string.Format(MioResources.ErroImportarUtilizador + " {0}\r\n", utilizador.Processo.ToString() + " - " + ta.Nome));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resolves the period by number within the row's own Tipo, not the regime parameter, then
        /// delegates to the overload that takes a period.
        /// </summary>
        private void ImportNota(Utilizador utv3, UtilizadorAnoLectivo uanl, AlunoNotaFalta nota, Disciplina dv3, QuabeLor.Types.Enums.TipoRegimes regime, string valorNota, string numero)
        {
            NotasPeriodo periodo = NotasPeriodoList.GetOrCreateByNumero(nota.Tipo, numero);
            ImportNota(utv3, uanl, nota, dv3, regime, valorNota, periodo);
        }

        /// <summary>
        /// Fetches the record for this user, year, subject and period, overwrites its fields, then
        /// saves it with UpdateOrInsert. The row's absence counts are copied into every period
        /// record written for that subject.
        /// </summary>
        private void ImportNota(Utilizador utv3, UtilizadorAnoLectivo uanl, AlunoNotaFalta nota, Disciplina dv3, QuabeLor.Types.Enums.TipoRegimes regime, string valorNota, NotasPeriodo periodo)
        {
            NotasUtilizador notaUtilizador = NotasUtilizadorList.GetByUtilizadorAnoLectivoPeriodoImport(utv3.UtilizadorID, AnoLectivoCorrente.Ano, dv3.DisciplinaID, periodo.ID);
            notaUtilizador.refUtilizadorAnoLectivo = uanl.ID;
            notaUtilizador.Disciplina = dv3;
            notaUtilizador.FaltasInjustificadas = nota.FI;
            notaUtilizador.FaltasJustificadas = nota.FJAsInt;
            notaUtilizador.Nota = valorNota;
            notaUtilizador.Periodo = periodo;
            notaUtilizador.UpdateOrInsert();
        }

        /// <summary>
        /// Same upsert as ImportNota, but the period is found or created by its name within the
        /// row's Tipo.
        /// </summary>
        private void ImportNotaExame(Utilizador utv3, UtilizadorAnoLectivo uanl, AlunoNotaFalta nota, Disciplina dv3, QuabeLor.Types.Enums.TipoRegimes regime, string valorNota, string nome)
        {
            NotasPeriodo periodo = NotasPeriodoList.GetOrCreateByNome(nota.Tipo, nome);
            NotasUtilizador notaUtilizador = NotasUtilizadorList.GetByUtilizadorAnoLectivoPeriodoImport(utv3.UtilizadorID, AnoLectivoCorrente.Ano, dv3.DisciplinaID, periodo.ID);
            notaUtilizador.refUtilizadorAnoLectivo = uanl.ID;
            notaUtilizador.Disciplina = dv3;
            notaUtilizador.FaltasInjustificadas = nota.FI;
            notaUtilizador.FaltasJustificadas = nota.FJAsInt;
            notaUtilizador.Nota = valorNota;
            notaUtilizador.Periodo = periodo;
            notaUtilizador.UpdateOrInsert();
        }

        /// <summary>
        /// Returns 0 for any text that is not an integer, including null; for example, "abc" gives
        /// 0.
        /// </summary>
        public int TryParseInt(string num)
        {
            int value;
            if (int.TryParse(num, out value))
                return value;
            return 0;
        }

        /// <summary>
        /// Refuses to open the form without an active school year. Any exception while building or
        /// showing the form is reported in a message box instead of propagating.
        /// </summary>
        public static void Run()
        {
            try
            {
                if (AnoLectivo.GetActivo() == null)
                {
                    MsgBox.ShowError(MioResources.TemTerUmAnoLetivoAtivoParaImportar);
                    return;
                }
                frmImportWingaNotasFaltas form = new frmImportWingaNotasFaltas();
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgBox.ShowError("Erro na importação:" + ex.Message);
            }
        }

        /// <summary>
        /// Flips every class check, so checked classes become unchecked and the reverse.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbTurmas.Items.Count; i++)
            {
                clbTurmas.SetItemChecked(i, !clbTurmas.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Each period checkbox enables its own combo. Since a disabled combo resolves to null,
        /// only checked rows can carry a chosen period.
        /// </summary>
        private void chk1P_CheckedChanged(object sender, EventArgs e)
        {
            cmbPrimeiroPeriodo.Enabled = chk1P.Checked;
        }

        private void chk2P_CheckedChanged(object sender, EventArgs e)
        {
            cmbSegundoPeriodo.Enabled = chk2P.Checked;
        }

        private void chk3P_CheckedChanged(object sender, EventArgs e)
        {
            cmbTerceiroPeriodo.Enabled = chk3P.Checked;
        }

        private void chkPG1_CheckedChanged(object sender, EventArgs e)
        {
            cmbProva1.Enabled = chkPG1.Checked;
        }

        private void mioWizardPage1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose releases the form and its
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioSelectFolder1 = new QuabeLor.Forms.Common.MioSelectFolder();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.ckExames = new System.Windows.Forms.CheckBox();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.chkPG1 = new System.Windows.Forms.CheckBox();
            this.chk3P = new System.Windows.Forms.CheckBox();
            this.chk2P = new System.Windows.Forms.CheckBox();
            this.chk1P = new System.Windows.Forms.CheckBox();
            this.mioLabel9 = new QuabeLor.Forms.Common.MioLabel();
            this.cmbProva1 = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel10 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel11 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel12 = new QuabeLor.Forms.Common.MioLabel();
            this.cmbTerceiroPeriodo = new QuabeLor.Forms.Common.MioComboBox();
            this.cmbSegundoPeriodo = new QuabeLor.Forms.Common.MioComboBox();
            this.cmbPrimeiroPeriodo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioWizardPage5 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioProgressBar2 = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.mioWizardPage4 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.clbAlunos = new QuabeLor.Forms.Common.MioCheckedListBox();
            this.mioWizardPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.button1 = new System.Windows.Forms.Button();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.clbTurmas = new QuabeLor.Forms.Common.MioCheckedListBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.clbRegime = new QuabeLor.Forms.Common.MioCheckedListBox();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.mioWizardPage5.SuspendLayout();
            this.mioWizardPage4.SuspendLayout();
            this.mioWizardPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage4);
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage5);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.mioWizardPage3,
            this.mioWizardPage4,
            this.mioWizardPage5});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(609, 418);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "A carregar dados";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(609, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Importação Winga - Notas e Faltas";
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.mioLabel1);
            this.mioWizardPage1.Controls.Add(this.mioSelectFolder1);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage1.TabIndex = 2;
            this.mioWizardPage1.Title = "Pasta da base de dados Truncatura";
            this.mioWizardPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.mioWizardPage1_Paint);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(28, 115);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(55, 18);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Pasta:";
            // 
            // mioSelectFolder1
            // 
            this.mioSelectFolder1.Location = new System.Drawing.Point(82, 105);
            this.mioSelectFolder1.Name = "mioSelectFolder1";
            this.mioSelectFolder1.Size = new System.Drawing.Size(510, 28);
            this.mioSelectFolder1.TabIndex = 0;
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.ckExames);
            this.mioWizardPage2.Controls.Add(this.mioLabel4);
            this.mioWizardPage2.Controls.Add(this.chkPG1);
            this.mioWizardPage2.Controls.Add(this.chk3P);
            this.mioWizardPage2.Controls.Add(this.chk2P);
            this.mioWizardPage2.Controls.Add(this.chk1P);
            this.mioWizardPage2.Controls.Add(this.mioLabel9);
            this.mioWizardPage2.Controls.Add(this.cmbProva1);
            this.mioWizardPage2.Controls.Add(this.mioLabel10);
            this.mioWizardPage2.Controls.Add(this.mioLabel11);
            this.mioWizardPage2.Controls.Add(this.mioLabel12);
            this.mioWizardPage2.Controls.Add(this.cmbTerceiroPeriodo);
            this.mioWizardPage2.Controls.Add(this.cmbSegundoPeriodo);
            this.mioWizardPage2.Controls.Add(this.cmbPrimeiroPeriodo);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "A carregar dados";
            // 
            // ckExames
            // 
            this.ckExames.AutoSize = true;
            this.ckExames.Location = new System.Drawing.Point(252, 229);
            this.ckExames.Name = "ckExames";
            this.ckExames.Size = new System.Drawing.Size(15, 14);
            this.ckExames.TabIndex = 30;
            this.ckExames.UseVisualStyleBackColor = true;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(135, 230);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(44, 13);
            this.mioLabel4.TabIndex = 29;
            this.mioLabel4.Text = "Exames";
            // 
            // chkPG1
            // 
            this.chkPG1.AutoSize = true;
            this.chkPG1.Location = new System.Drawing.Point(252, 192);
            this.chkPG1.Name = "chkPG1";
            this.chkPG1.Size = new System.Drawing.Size(15, 14);
            this.chkPG1.TabIndex = 28;
            this.chkPG1.UseVisualStyleBackColor = true;
            this.chkPG1.CheckedChanged += new System.EventHandler(this.chkPG1_CheckedChanged);
            // 
            // chk3P
            // 
            this.chk3P.AutoSize = true;
            this.chk3P.Location = new System.Drawing.Point(252, 149);
            this.chk3P.Name = "chk3P";
            this.chk3P.Size = new System.Drawing.Size(15, 14);
            this.chk3P.TabIndex = 27;
            this.chk3P.UseVisualStyleBackColor = true;
            this.chk3P.CheckedChanged += new System.EventHandler(this.chk3P_CheckedChanged);
            // 
            // chk2P
            // 
            this.chk2P.AutoSize = true;
            this.chk2P.Location = new System.Drawing.Point(252, 108);
            this.chk2P.Name = "chk2P";
            this.chk2P.Size = new System.Drawing.Size(15, 14);
            this.chk2P.TabIndex = 26;
            this.chk2P.UseVisualStyleBackColor = true;
            this.chk2P.CheckedChanged += new System.EventHandler(this.chk2P_CheckedChanged);
            // 
            // chk1P
            // 
            this.chk1P.AutoSize = true;
            this.chk1P.Location = new System.Drawing.Point(252, 64);
            this.chk1P.Name = "chk1P";
            this.chk1P.Size = new System.Drawing.Size(15, 14);
            this.chk1P.TabIndex = 25;
            this.chk1P.UseVisualStyleBackColor = true;
            this.chk1P.CheckedChanged += new System.EventHandler(this.chk1P_CheckedChanged);
            // 
            // mioLabel9
            // 
            this.mioLabel9.AutoEllipsis = true;
            this.mioLabel9.AutoSize = true;
            this.mioLabel9.DoNotTranslate = false;
            this.mioLabel9.IsTranslated = false;
            this.mioLabel9.Location = new System.Drawing.Point(135, 193);
            this.mioLabel9.Name = "mioLabel9";
            this.mioLabel9.Size = new System.Drawing.Size(81, 13);
            this.mioLabel9.TabIndex = 22;
            this.mioLabel9.Text = "1ª Prova Global";
            // 
            // cmbProva1
            // 
            this.cmbProva1.AutoSort = true;
            this.cmbProva1.DoNotTranslate = true;
            this.cmbProva1.DoNotTranslateEnums = false;
            this.cmbProva1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProva1.Enabled = false;
            this.cmbProva1.FormattingEnabled = true;
            this.cmbProva1.IsTranslated = false;
            this.cmbProva1.Location = new System.Drawing.Point(302, 185);
            this.cmbProva1.Name = "cmbProva1";
            this.cmbProva1.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbProva1.ShowSearchToolTip = true;
            this.cmbProva1.Size = new System.Drawing.Size(171, 21);
            this.cmbProva1.Sorter = null;
            this.cmbProva1.TabIndex = 21;
            // 
            // mioLabel10
            // 
            this.mioLabel10.AutoEllipsis = true;
            this.mioLabel10.AutoSize = true;
            this.mioLabel10.DoNotTranslate = false;
            this.mioLabel10.IsTranslated = false;
            this.mioLabel10.Location = new System.Drawing.Point(135, 150);
            this.mioLabel10.Name = "mioLabel10";
            this.mioLabel10.Size = new System.Drawing.Size(85, 13);
            this.mioLabel10.TabIndex = 20;
            this.mioLabel10.Text = "Terceiro Período";
            // 
            // mioLabel11
            // 
            this.mioLabel11.AutoEllipsis = true;
            this.mioLabel11.AutoSize = true;
            this.mioLabel11.DoNotTranslate = false;
            this.mioLabel11.IsTranslated = false;
            this.mioLabel11.Location = new System.Drawing.Point(135, 109);
            this.mioLabel11.Name = "mioLabel11";
            this.mioLabel11.Size = new System.Drawing.Size(88, 13);
            this.mioLabel11.TabIndex = 19;
            this.mioLabel11.Text = "Segundo Período";
            // 
            // mioLabel12
            // 
            this.mioLabel12.AutoEllipsis = true;
            this.mioLabel12.AutoSize = true;
            this.mioLabel12.DoNotTranslate = false;
            this.mioLabel12.IsTranslated = false;
            this.mioLabel12.Location = new System.Drawing.Point(135, 68);
            this.mioLabel12.Name = "mioLabel12";
            this.mioLabel12.Size = new System.Drawing.Size(84, 13);
            this.mioLabel12.TabIndex = 18;
            this.mioLabel12.Text = "Primeiro Período";
            // 
            // cmbTerceiroPeriodo
            // 
            this.cmbTerceiroPeriodo.AutoSort = true;
            this.cmbTerceiroPeriodo.DoNotTranslate = true;
            this.cmbTerceiroPeriodo.DoNotTranslateEnums = false;
            this.cmbTerceiroPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerceiroPeriodo.Enabled = false;
            this.cmbTerceiroPeriodo.FormattingEnabled = true;
            this.cmbTerceiroPeriodo.IsTranslated = false;
            this.cmbTerceiroPeriodo.Location = new System.Drawing.Point(302, 142);
            this.cmbTerceiroPeriodo.Name = "cmbTerceiroPeriodo";
            this.cmbTerceiroPeriodo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbTerceiroPeriodo.ShowSearchToolTip = true;
            this.cmbTerceiroPeriodo.Size = new System.Drawing.Size(171, 21);
            this.cmbTerceiroPeriodo.Sorter = null;
            this.cmbTerceiroPeriodo.TabIndex = 17;
            // 
            // cmbSegundoPeriodo
            // 
            this.cmbSegundoPeriodo.AutoSort = true;
            this.cmbSegundoPeriodo.DoNotTranslate = true;
            this.cmbSegundoPeriodo.DoNotTranslateEnums = false;
            this.cmbSegundoPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSegundoPeriodo.Enabled = false;
            this.cmbSegundoPeriodo.FormattingEnabled = true;
            this.cmbSegundoPeriodo.IsTranslated = false;
            this.cmbSegundoPeriodo.Location = new System.Drawing.Point(302, 101);
            this.cmbSegundoPeriodo.Name = "cmbSegundoPeriodo";
            this.cmbSegundoPeriodo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbSegundoPeriodo.ShowSearchToolTip = true;
            this.cmbSegundoPeriodo.Size = new System.Drawing.Size(171, 21);
            this.cmbSegundoPeriodo.Sorter = null;
            this.cmbSegundoPeriodo.TabIndex = 16;
            // 
            // cmbPrimeiroPeriodo
            // 
            this.cmbPrimeiroPeriodo.AutoSort = true;
            this.cmbPrimeiroPeriodo.DoNotTranslate = true;
            this.cmbPrimeiroPeriodo.DoNotTranslateEnums = false;
            this.cmbPrimeiroPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrimeiroPeriodo.Enabled = false;
            this.cmbPrimeiroPeriodo.FormattingEnabled = true;
            this.cmbPrimeiroPeriodo.IsTranslated = false;
            this.cmbPrimeiroPeriodo.Location = new System.Drawing.Point(302, 60);
            this.cmbPrimeiroPeriodo.Name = "cmbPrimeiroPeriodo";
            this.cmbPrimeiroPeriodo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbPrimeiroPeriodo.ShowSearchToolTip = true;
            this.cmbPrimeiroPeriodo.Size = new System.Drawing.Size(171, 21);
            this.cmbPrimeiroPeriodo.Sorter = null;
            this.cmbPrimeiroPeriodo.TabIndex = 15;
            // 
            // mioWizardPage5
            // 
            this.mioWizardPage5.Controls.Add(this.mioProgressBar2);
            this.mioWizardPage5.Controls.Add(this.mioLabel6);
            this.mioWizardPage5.Controls.Add(this.mioLabel7);
            this.mioWizardPage5.Controls.Add(this.mioLabel8);
            this.mioWizardPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage5.IsFinishPage = false;
            this.mioWizardPage5.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage5.Name = "mioWizardPage5";
            this.mioWizardPage5.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage5.TabIndex = 7;
            this.mioWizardPage5.Title = "Inserir dados";
            // 
            // mioProgressBar2
            // 
            this.mioProgressBar2.Location = new System.Drawing.Point(117, 123);
            this.mioProgressBar2.Name = "mioProgressBar2";
            this.mioProgressBar2.Size = new System.Drawing.Size(459, 23);
            this.mioProgressBar2.TabIndex = 0;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(30, 132);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(87, 13);
            this.mioLabel6.TabIndex = 10;
            this.mioLabel6.Text = "A Inserir Alunos:";
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(117, 150);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(0, 13);
            this.mioLabel7.TabIndex = 10;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.mioLabel8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(117, 150);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(0, 24);
            this.mioLabel8.TabIndex = 10;
            this.mioLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mioLabel8.Visible = false;
            // 
            // mioWizardPage4
            // 
            this.mioWizardPage4.Controls.Add(this.mioLabel5);
            this.mioWizardPage4.Controls.Add(this.clbAlunos);
            this.mioWizardPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage4.IsFinishPage = false;
            this.mioWizardPage4.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage4.Name = "mioWizardPage4";
            this.mioWizardPage4.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage4.TabIndex = 5;
            this.mioWizardPage4.Title = "Selecionar alunos a importar";
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(12, 130);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(97, 13);
            this.mioLabel5.TabIndex = 9;
            this.mioLabel5.Text = "Alunos a Importar:";
            // 
            // clbAlunos
            // 
            this.clbAlunos.CheckOnClick = true;
            this.clbAlunos.FormattingEnabled = true;
            this.clbAlunos.Location = new System.Drawing.Point(131, 17);
            this.clbAlunos.Name = "clbAlunos";
            this.clbAlunos.Size = new System.Drawing.Size(454, 260);
            this.clbAlunos.TabIndex = 8;
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.button1);
            this.mioWizardPage3.Controls.Add(this.mioLabel3);
            this.mioWizardPage3.Controls.Add(this.clbTurmas);
            this.mioWizardPage3.Controls.Add(this.mioLabel2);
            this.mioWizardPage3.Controls.Add(this.clbRegime);
            this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage3.TabIndex = 4;
            this.mioWizardPage3.Title = "Selecionar turmas a importar";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(375, 274);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(207, 22);
            this.button1.TabIndex = 8;
            this.button1.Text = "Inverter Selecção";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(255, 23);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(103, 13);
            this.mioLabel3.TabIndex = 7;
            this.mioLabel3.Text = " Turmas a Importar:";
            // 
            // clbTurmas
            // 
            this.clbTurmas.CheckOnClick = true;
            this.clbTurmas.FormattingEnabled = true;
            this.clbTurmas.Location = new System.Drawing.Point(374, 23);
            this.clbTurmas.Name = "clbTurmas";
            this.clbTurmas.Size = new System.Drawing.Size(209, 244);
            this.clbTurmas.TabIndex = 6;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(26, 23);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(46, 13);
            this.mioLabel2.TabIndex = 5;
            this.mioLabel2.Text = "Regime:";
            // 
            // clbRegime
            // 
            this.clbRegime.CheckOnClick = true;
            this.clbRegime.FormattingEnabled = true;
            this.clbRegime.Items.AddRange(new object[] {
            "Regular",
            "Nocturno",
            "Profissional"});
            this.clbRegime.Location = new System.Drawing.Point(78, 23);
            this.clbRegime.Name = "clbRegime";
            this.clbRegime.Size = new System.Drawing.Size(130, 52);
            this.clbRegime.TabIndex = 4;
            // 
            // frmImportWingaNotasFaltas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 418);
            this.Controls.Add(this.mioWizard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportWingaNotasFaltas";
            this.ShowInTaskbar = false;
            this.Text = "Importação";
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage2.ResumeLayout(false);
            this.mioWizardPage2.PerformLayout();
            this.mioWizardPage5.ResumeLayout(false);
            this.mioWizardPage5.PerformLayout();
            this.mioWizardPage4.ResumeLayout(false);
            this.mioWizardPage4.PerformLayout();
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
