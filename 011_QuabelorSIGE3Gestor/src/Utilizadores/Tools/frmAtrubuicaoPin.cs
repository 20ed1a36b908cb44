/*
 * Assigns PINs in bulk through a four-page wizard: choose users, pick how PINs are built, process,
 * then review results. Radio buttons on the options page store a generator delegate in method for
 * the user PIN. ckAleatorio or cRadioButton5 choose how the guardian (EE) PIN is built. When the
 * progress page opens, every selected user is updated inside one database transaction, and each
 * outcome is added as a row to the results grid. After commit, the plain PINs can be written to a
 * pipe-separated CSV file. A PDF built for each user can also be emailed from the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.Wizard;
using QuabeLor.Applications;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Data.Reports;
using System.IO;
using QuabeLor.Utils;
using System.Drawing.Printing;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Sige3.Business;
using System.Security.Cryptography;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    public partial class frmAtrubuicaoPin : Form
    {
        #region Fields

        /// <summary>
        /// Gets one empty entry for each randomly generated guardian PIN; it is reset to a new list
        /// each time processing starts.
        /// </summary>
        private List<object> utilizadoresResult = null;
        /// <summary>
        /// Bounds for random guardian PINs, kept as strings and parsed at use; the Shown handler
        /// replaces these defaults before any processing can run.
        /// </summary>
        private string min = "1000";
        private string max = "9999";
        private string defeito = "123456789";
        /// <summary>
        /// Created in the constructor and used only by NextPin to draw random bytes.
        /// </summary>
        private RandomNumberGenerator rnext = null;
        /// <summary>
        /// User PIN generator chosen by the radio buttons; while null, no user PIN is computed and
        /// only the guardian PIN can change.
        /// </summary>
        private Func<string, Business.Utilizadores.Utilizador> method = null;

        /// <summary>
        /// Users selected for processing; the email loop walks this same list again after the
        /// commit.
        /// </summary>
        private UtilizadorList lista = null;
        /// <summary>
        /// When true, cancelling the wizard rolls back the database and clears the flag.
        /// </summary>
        private bool ongoingTransaction = false;

        #endregion

        #region Constructor

        public frmAtrubuicaoPin()
        {
            InitializeComponent();

            this.UserSelector.Load();
            // Designer texts are replaced here with resource strings, so the designer values only
            // matter at design time.
            mioWizardHeader1.Title = Strings.MioResources.MultiAtribuicaoPIN;
            Wizard.FecharName = Strings.MioResources.Fechar;

            this.LastPage.Title = Strings.MioResources.Concluido;
            this.ProgressBarPage.Title = Strings.MioResources.AProcessar;
            this.OpcoesPage.Title = Strings.MioResources.Opcoes;

            this.cLabel3.Text = Strings.MioResources.OpcoesConfiguracao;
            this.cRadioButton3.Text = Strings.MioResources.UltimosDigitosBI;
            this.cRadioButton2.Text = Strings.MioResources.DataNascimentoDia_Mes;
            this.cRadioButton4.Text = Strings.MioResources.PrimeirosDigitosBI;
            this.cRadioButton5.Text = Strings.MioResources.PrimeirosDigitosBI;
            this.galunos.Text = Strings.MioResources.Utilizadores;
            this.gencarregados.Text = Strings.MioResources.EncarregadoEducacao;
            this.ckAleatorio.Text = Strings.MioResources.Aleatorio;
            this.Text = Strings.MioResources.MultiAtribuicaoPIN;


            // Hooked in code rather than in the designer; it runs after the constructor, so the
            // min/max defaults are overwritten before the user reaches the progress page.
            this.Shown += frmAtrubuicaoPin_Shown;

            rnext = RandomNumberGenerator.Create();
        }

        /// <summary>
        /// Invocado quando o form termina de ser mostrado, antes do utilizador interagir com ele
        /// </summary>
        private void frmAtrubuicaoPin_Shown(object sender, EventArgs e)
        {
            // Pads to the configured digit count, e.g. 6 gives "100000" and "999999". If the count
            // is 1 or less, PadRight leaves "1" and "9".
            min = "1".PadRight(QuabeLor.Business.MioApplication.Params.NumeroAlgarismosPin, '0');
            max = "9".PadRight(QuabeLor.Business.MioApplication.Params.NumeroAlgarismosPin, '9');
        }

        #endregion

        #region Methods

        /// <summary>
        /// Mostra o form
        /// </summary>
        public static DialogResult Run()
        {
            // Opens the wizard modally and returns the dialog result to the caller.
            return new frmAtrubuicaoPin().ShowDialog();

        }

        /// <summary>
        /// Gera o pin baseado na data de nascimento
        /// </summary>
        private string DataNasc(QuabeLor.Business.Utilizadores.Utilizador u)
        {

            // Dates on or before 1 January 1800 count as unset and yield "", which the caller
            // reports as a failed PIN.
            if (u.DataNascimento <= new DateTime(1800, 01, 01)) return "";

            string mes = u.DataNascimento.Month.ToString();
            string dia = u.DataNascimento.Day.ToString();

            // Day first, then month, each padded to two digits, e.g. 5 March gives "0503".
            return (dia.Length == 2 ? dia : "0" + dia) + (mes.Length == 2 ? mes : "0" + mes);
        }

        /// <summary>
        /// Gera o pin baseado nos ultimos digitos do BI
        /// </summary>
        private string BIGeneration(QuabeLor.Business.Utilizadores.Utilizador u)
        {
            // The length check is made before spaces are removed, so a spaced value can pass here
            // and still fail below.
            if (string.IsNullOrEmpty(u.BI) || u.BI.Length < 4)
            {
                return "";
            }
            else
            {
                string bi = u.BI.Replace(" ", string.Empty);
                // An 8-character all-digit value gives its last four characters. A 12-character
                // value whose first eight characters are digits gives characters 5 to 8, e.g.
                // "123456789ZZ1" gives "5678". Any other length gives "".
                if (bi.Length == 8)
                {
                    long dummy;
                    if (long.TryParse(bi, out dummy))
                        return bi.Substring(bi.Length - 4, 4);
                }
                else if (bi.Length == 12)
                {
                    long dummy;
                    if (long.TryParse(bi.Substring(0, 8), out dummy))
                        return bi.Substring(bi.Length - 8, 4);
                }

            }
            return "";
        }

        private void Wizard_CloseFromCancel(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only acts when the flag is set; otherwise cancel closes without touching the
            // database.
            if (ongoingTransaction)
            {
                this.ongoingTransaction = false;
                MioApplicationBase.Instance.Database.Rollback();
            }
        }

        /// <summary>
        /// Evento que define a forma que o pin é gerado
        /// </summary>
        private void cRB_CheckedChanged(object sender, EventArgs e)
        {
            // Each check only assigns, so the handler does nothing when it fires for the button
            // being unchecked. The four buttons share one group box, so at most one is checked.
            if (cRadioButton1.Checked) method = NIFGenerationLast;
            if (cRadioButton2.Checked) method = DataNasc;
            if (cRadioButton3.Checked) method = BIGeneration;
            if (cRadioButton4.Checked) method = BIGenerationFirst;
            // habilitar gopcoes
            gopcoes.Enabled = true;
        }

        /// <summary>
        /// Gera o pin baseado nos primeiros digitos do BI
        /// </summary>
        private string BIGenerationFirst(QuabeLor.Business.Utilizadores.Utilizador u)
        {
            int dummy;
            // Returns "" unless the first four characters parse as an int. The value is not
            // trimmed, so a leading space or sign can still pass int.TryParse.
            if (string.IsNullOrEmpty(u.BI) || u.BI.Length < 4 || !int.TryParse(u.BI.Substring(0, 4), out dummy))
            {
                return "";
            }
            else
            {
                return u.BI.Substring(0, 4);
            }
        }

        /// <summary>
        /// Gera o pin baseado nos últimos 4 digitos do NIF (Nº Contribuinte)
        /// </summary>
        private string NIFGenerationLast(QuabeLor.Business.Utilizadores.Utilizador u)
        {
            // Takes the last four characters as they are, with no digit check, e.g. "123456789"
            // gives "6789".
            if (string.IsNullOrEmpty(u.NContribuinte) || u.NContribuinte.Length < 4)
            {
                return "";
            }
            else
            {
                return u.NContribuinte.Substring(u.NContribuinte.Length - 4, 4);
            }
        }

        /// <summary>
        /// Gera um número aleatório criptograficamente seguro entre minValue (inclusive) e maxValue (exclusive)
        /// </summary>
        private int NextPin(int minValue, int maxValue)
        {
            // An empty or inverted range returns minValue, so equal bounds yield that bound every
            // time.
            if (maxValue <= minValue) return minValue;

            uint range = (uint)(maxValue - minValue);
            // Rejection sampling keeps the modulo unbiased. For range 8999, uint.MaxValue % 8999
            // is 5566, so limit is 4294961729 and draws at or above it are redrawn.
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buffer = new byte[4];
            uint value;
            do
            {
                rnext.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);

            // The result falls in [minValue, maxValue), e.g. min 1000 and max 9999 gives 1000 to
            // 9998.
            return (int)(minValue + value % range);
        }

        private void ProgressBarPage_ShowFromNext(object sender, EventArgs e)
        {
            // não permitir ir para trás nem nada
            Wizard.ButtonBack.Visible = false;
            // Hiding both buttons stops navigation while the database work runs;
            // LastPage_ShowFromNext shows Next again.
            Wizard.ButtonNext.Visible = false;
            string filename = "";



            // Calcular quantos utilizadores
            lista = UserSelector.Seleccao.GetAllUsers();
            // One step per selected user. Users skipped in the loop do not advance the bar.
            mioProgressBar1.Maximum = lista.Count;


            this.dgsUtilizadoresPin.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgsUtilizadoresPin.Columns.Clear();
            // The grid columns are rebuilt every time this page opens, so rows from a previous
            // pass are cleared along with them.
            this.dgsUtilizadoresPin.Columns.Add("1", "Processo");
            this.dgsUtilizadoresPin.Columns.Add("2", "Nome");
            this.dgsUtilizadoresPin.Columns.Add("3", "Tipo");
            this.dgsUtilizadoresPin.Columns.Add("4", "Obs");


            dgsUtilizadoresPin.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgsUtilizadoresPin.AutoGenerateColumns = false;
            dgsUtilizadoresPin.Show_integrated_search = false;

            utilizadoresResult = new List<object>();

            // An open transaction belonging to someone else means the all-or-nothing update cannot
            // be guaranteed, so the form closes instead.
            if (MioApplicationBase.Instance.Database.IsInTransaction)
            {
                QuabeLor.Forms.MsgBox.ShowError(Strings.MioResources.NaoFoiPossivelIniciarTransacao);
                this.Close();

            }
            else
            {

                string TempPath = Path.GetTempPath();

                // May be null; PDFs are then not generated and emails are not sent.
                QuabeLor.Emails.ConfigEmail confEmail = QuabeLor.Emails.ConfigEmailList.GetByTipo(QuabeLor.Emails.EmailTipos.Pin);


                List<string> ficheiroCSV = new List<string>();

                // Tudo ou nada
                Sige3AppBase.Database.StartTransactionIfStartedByMe(true);
                try
                {
                    foreach (Business.Utilizadores.Utilizador u in lista)
                    {

                        string tmpString = "";
                        string tmpEEString = "";

                        // A salt is created once per user when missing and shared by both the user
                        // and guardian PIN hashes.
                        if (string.IsNullOrEmpty(u.Salt))
                            u.Salt = Utils.Validacao.GenerateSalt();

                        // The && binds first, so this runs when the checkbox is off, or when it is
                        // on and the user has no PIN yet.
                        if (ckUtilizadorSemPIN.Checked && string.IsNullOrEmpty(u.Pin) || !ckUtilizadorSemPIN.Checked)
                        {
                            if (method != null)
                            {
                                // gestao das opcoes

                                tmpString = method(u); // calcular o pin

                                // An empty generator result leaves the stored PIN untouched and
                                // records the failure in the grid.
                                if (string.IsNullOrEmpty(tmpString))
                                {
                                    dgsUtilizadoresPin.Rows.Add(u.Processo, u.Nome, "Aluno", "Não foi possível gerar PIN");
                                }
                                else
                                {
                                    // Only the CalculateSha256 result with the salt is stored; the
                                    // plain PIN stays in tmpString for the CSV and PDF.
                                    u.Pin = Utils.Validacao.CalculateSha256(tmpString, u.Salt);
                                    u.DataAlteracaoPin = Sige3AppBase.Now;
                                    this.dgsUtilizadoresPin.Rows.Add(u.Processo, u.Nome, "Aluno", "OK");
                                }
                            }
                        }

                        // Same rule as for the user PIN, tested against AcesoWeb, which holds the
                        // guardian PIN value.
                        if (ckEESemPIN.Checked && string.IsNullOrEmpty(u.AcesoWeb) || !ckEESemPIN.Checked)
                        {
                            // The random option is tested first; both buttons sit in one group
                            // box, so only one can be checked.
                            if (ckAleatorio.Checked)
                            {
                                // Parsed from the padded strings on each call, so the digit count
                                // set in Shown controls the length.
                                tmpEEString = NextPin(int.Parse(min), int.Parse(max)).ToString();
                                u.AcesoWeb = QuabeLor.Utils.Validacao.CalculateSha256(tmpEEString, u.Salt);
                                u.DataAlteracaoPinEncarregado = Sige3AppBase.Now;
                                this.dgsUtilizadoresPin.Rows.Add(u.Processo, u.Nome, "EE", "OK");

                                utilizadoresResult.Add(new { });
                            }
                            else if (cRadioButton5.Checked)
                            {
                                tmpEEString = BIGenerationFirst(u);

                                if (string.IsNullOrEmpty(tmpEEString))
                                {
                                    dgsUtilizadoresPin.Rows.Add(u.Processo, u.Nome, "EE", "Não foi possível gerar PIN");
                                }
                                else
                                {
                                    u.AcesoWeb = Utils.Validacao.CalculateSha256(tmpEEString, u.Salt);
                                    u.DataAlteracaoPinEncarregado = Sige3AppBase.Now;
                                    this.dgsUtilizadoresPin.Rows.Add(u.Processo, u.Nome, "EE", "OK");
                                }
                            }
                        }

                        // A user with neither PIN generated is not saved, written to the CSV or
                        // emailed.
                        if (string.IsNullOrEmpty(tmpString) && string.IsNullOrEmpty(tmpEEString))
                            continue;

                        // Atualiza Ficheiro

                        if (ckCSV.Checked)
                        {
                            // Fields are joined with "|" without quoting, and an empty column
                            // means that PIN was not generated.
                            ficheiroCSV.Add(u.Processo.ToString() + "|" + u.Nome + "|" + u.Ano + "|" + u.TurmaNome + "|" + tmpString + "|" + tmpEEString);
                        }

                        // The PDF is only built when a template exists and the user has an
                        // address, so later sends find a file only for these users.
                        if (ckEmail.Checked && confEmail != null && !string.IsNullOrEmpty(u.Email))
                        {
                            if (!string.IsNullOrEmpty(tmpEEString) || !string.IsNullOrEmpty(tmpString))
                                ExportarPDFUtilizador(u, tmpString, tmpEEString, TempPath);
                        }

                        // Each save runs inside the open transaction, so a failure on any user
                        // undoes the saves before it.
                        u.UpdateRow();

                        mioProgressBar1.Increment(1);

                        // Pumps messages so the bar repaints during the long loop.
                        MioApplicationBase.DoEvents();
                    }

                    // Commits only if this form opened the transaction, matching the start call
                    // above.
                    Sige3AppBase.Database.CommitIfStartedByMe(true);
                }
                catch (Exception ex)
                {

                    // Any failure logs, rolls back every user and leaves the page without writing
                    // the CSV or sending email.
                    MioApplicationBase.Log(ex);
                    Sige3AppBase.Database.RollbackIfStartedByMe(true);
                    QuabeLor.Forms.MsgBox.ShowError(Strings.MioResources.NaoFoiPossivelIniciarTransacao);
                    return;
                }

                // Exportar para csv

                if (ckCSV.Checked)
                {
                    // Shown only after commit, so cancelling it loses the plain PINs while the
                    // saved values remain.
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = QuabeLor.Strings.MioResources.GuardarFicheiroPins;
                    sfd.Filter = " CSV|*.csv";
                    sfd.FileName = QuabeLor.Strings.MioResources.FicheiroPins + ".csv";
                    sfd.DefaultExt = "csv";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        filename = sfd.FileName;
                    }

                    // The bar is reset and reused to show CSV progress.
                    mioProgressBar1.Value = 0;
                    TextWriter tw = null;
                    // An empty name means the dialog was cancelled, and no file is written.
                    if (!string.IsNullOrEmpty(filename))
                    {
                        tw = new StreamWriter(filename);
                        tw.WriteLine("Processo|Nome|Ano|Turma|PIN|PIN_EE");

                        foreach (string s in ficheiroCSV)
                        {
                            tw.WriteLine(s);
                            mioProgressBar1.Increment(1);
                            MioApplicationBase.DoEvents();
                        }

                        if (tw != null)
                            tw.Close();
                    }
                }

                // Enviar Emails
                if (ckEmail.Checked)
                {
                    // The temp folder is listed once, after all PDFs were written during the loop.
                    var files = Directory.GetFiles(TempPath);

                    // Returns here without calling Wizard.Next.
                    if (confEmail == null)
                        return;

                    foreach (Business.Utilizadores.Utilizador u in lista)
                    {
                        if (string.IsNullOrEmpty(u.Email))
                            continue;

                        // Files are matched by process number; users without a matching PDF are
                        // skipped.
                        string caminho = GetPDFFile(files, u.Processo);
                        if (string.IsNullOrEmpty(caminho))
                            continue;

                        List<QuabeLor.Emails.Anexos> anexos = new List<QuabeLor.Emails.Anexos>();
                        QuabeLor.Emails.Anexos a = QuabeLor.Emails.Anexos.SetAnexo(caminho, "application/pdf");
                        anexos.Add(a);

                        // Sent synchronously, with subject and body taken from the configured PIN
                        // email template.
                        QuabeLor.Emails.EmailSend.EmSendNoThread(u.Email, confEmail.Assunto, confEmail.Mensagem, anexos);

                        // Each PDF is deleted once sent, so plain PINs do not stay in the temp
                        // folder.
                        System.IO.File.Delete(caminho);

                        mioProgressBar1.Increment(1);
                        MioApplicationBase.DoEvents();
                    }

                }

                // Moves to the results page, whose grid holds the rows added above.
                Wizard.Next();
            }
        }

        /// <summary>
        /// Metodo que retorna o caminho de um ficheiro pdf dado o processo
        /// </summary>
        private string GetPDFFile(string[] ficheiros, long p)
        {
            // A linear scan comparing names case-insensitively, e.g. process 1234 matches
            // "1234.pdf" or "1234.PDF"; returns "" when none match.
            for (int i = 0; i < ficheiros.Length; i++)
            {
                if (string.Equals(Path.GetFileName(ficheiros[i]), p.ToString() + ".pdf", StringComparison.OrdinalIgnoreCase))
                    return ficheiros[i];
            }
            return "";
        }

        /// <summary>
        /// Gera o PDF do Utilizador e guarda-o na pasta indicada
        /// </summary>
        private void ExportarPDFUtilizador(Business.Utilizadores.Utilizador u, string pin, string pinee, string caminho)
        {
            // Builds three filter parameters carrying the user id, user PIN and guardian PIN, then
            // prints report 1423 to a PDF.
            FiltrosParametrosList plist = new FiltrosParametrosList();

            PrinterSettings psets = new System.Drawing.Printing.PrinterSettings();

            var relatorio = Business.Relatorios.Relatorio.GetByCodigo(Sige3AppBase.Database, 1423);
            var settings = new QuabeLor.Print.ReportSettings(psets, false, QuabeLor.Print.SettingsTipos.Normal);
            var print = new QuabeLor.SIGE3.Reports.Desenhos.Base.RelatorioPrintBase(settings, relatorio);

            Filtro flt = new Filtro(Sige3AppBase.Database);
            flt.Select(8);
            ReportLine rl = new ReportLine();
            rl.AddField("UtilizadorID", 0, typeof(long), u.UtilizadorID);
            FiltrosParametros fp = new FiltrosParametros(ParamentroTipos.Normal, new List<object>() { rl }, flt);
            plist.Add(fp);

            Filtro flt1 = new Filtro(Sige3AppBase.Database);
            flt1.Select(141);
            ReportLine rl1 = new ReportLine();
            rl1.AddField("PIN", 0, typeof(string), pin);
            FiltrosParametros fp1 = new FiltrosParametros(ParamentroTipos.Normal, new List<object>() { rl1 }, flt1);
            plist.Add(fp1);

            Filtro flt2 = new Filtro(Sige3AppBase.Database);
            flt2.Select(157);
            ReportLine rl2 = new ReportLine();
            rl2.AddField("PINEE", 0, typeof(string), pinee);
            FiltrosParametros fp2 = new FiltrosParametros(ParamentroTipos.Normal, new List<object>() { rl2 }, flt2);
            plist.Add(fp2);

            // The file name <Processo>.pdf is the name GetPDFFile searches for before sending.
            print.PrintPDF(plist, null, Path.Combine(caminho, u.Processo + ".pdf"));
        }

        /// <summary>
        /// Retorna a impressora selecionada dialogo de seleção das impressoras
        /// </summary>
        private PrinterSettings GetPrinterSettings()
        {
            // Returns null when the dialog is cancelled.
            PrintDialog pd = new PrintDialog();
            PrinterSettings ps = null;

            if (pd.ShowDialog() == DialogResult.OK)
            {
                ps = pd.PrinterSettings;
            }
            return ps;
        }

        #endregion

        /// <summary>
        /// Na última página esconde o botão de retroceder
        /// </summary>
        private void LastPage_ShowFromNext(object sender, EventArgs e)
        {
            // não permitir ir para trás nem nada
            Wizard.ButtonBack.Visible = false;
            // Next is shown again after the progress page hid it, so the user can finish the
            // wizard.
            Wizard.ButtonNext.Visible = true;
        }

        private void OpcoesPage_ShowFromNext(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Invocado quando o form é mostrado primeira vez
        /// </summary>
        private void frmAtrubuicaoPin_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any guardian option enables the send options, as the user PIN options do.
        /// </summary>
        private void ckAleatorio_CheckedChanged(object sender, EventArgs e)
        {
            // habilitar gopcoes
            gopcoes.Enabled = true;
        }

        /// <summary>
        /// Same as the random option: choosing it enables the send options.
        /// </summary>
        private void cRadioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // habilitar gopcoes
            gopcoes.Enabled = true;
        }
    }
}
