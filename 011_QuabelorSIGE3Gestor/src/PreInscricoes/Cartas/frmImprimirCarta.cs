/*
 * Lets the user pick a letter from those defined for a pupil's school year, plus a recipient, then
 * prints it for one pupil or, for a list of pupils, prints or generates a PDF for each one. Both
 * Run overloads follow the same order: create the dialog into the static form field, load the
 * year's letters with SetCartas, show it modally, and only then read Val and Destinatario through
 * that field. In the list path, each pupil whose letter is printed or written to PDF gets a
 * PIUtilizadorCartaHistorico row with the send date, pupil, letter and recipient.
 */
using QuabeLor.SIGE3.Reports.Cartas;
using QuabeLor.Business;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Print;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using System.Windows.Forms;
using ReportSettings = QuabeLor.Print.ReportSettings;
using PrinterSettings = System.Drawing.Printing.PrinterSettings;
using QuabeLor.Types.Enums;
namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas
{
    public partial class frmImprimirCarta : FormBase
    {
        /// <summary>
        /// Dialog created by the most recent Run call; Val and Destinatario read through this field
        /// and not through this, so they only work after Run has assigned it.
        /// </summary>
        private static frmImprimirCarta form;
        public frmImprimirCarta()
        {
            InitializeComponent();

            // Replaces the designer's fixed captions with the localized resource texts.
            this.Text = MioResources.ImprimirCarta;
            this.mioBotao1.Text = MioResources.Cancel;
            this.mioBotao2.Text = MioResources.Ok;
        }
        /// <summary>
        /// Selected letter of the embedded control; the setter writes into the static form's
        /// control as well.
        /// </summary>
        public PICarta Val
        {
            get
            {
                return frmImprimirCarta.form.ucImprimirCartas1.PICarta;
            }
            set
            {
                frmImprimirCarta.form.ucImprimirCartas1.PICarta = value;
            }
        }
        public PIDestinatario Destinatario
        {
            get
            {
                return frmImprimirCarta.form.ucImprimirCartas1.Destinatario;
            }
        }

        /// <summary>
        /// Single-pupil path: returns silently on a null pupil or when no letters exist for its
        /// year, and only prints, without inserting any history row.
        /// </summary>
        public static void Run(PIUtilizador ut)
        {
            if (ut == null)
                return;

            frmImprimirCarta.form = new frmImprimirCarta();
            PICartaAnoList cAnos = new PICartaAnoList(Sige3AppBase.Database);
            cAnos.SelectByAno(ut.refAnoEscolaridade);

            // Se não definidas Cartas sai
            if (cAnos.Count == 0)
                return;

            form.ucImprimirCartas1.SetCartas(cAnos);

            // Cancel or closing the dialog ends here, before any printer is asked for.
            if (frmImprimirCarta.form.ShowDialog() != DialogResult.OK)
                return;

            rptCartas r = new rptCartas(frmImprimirCarta.form.Val, ut, frmImprimirCarta.form.Destinatario);

            // Verifica se o utilizador selecciona imprimir uma carta
            PrinterSettings p = GetPrinterSettings();

            // A null value means the print dialog was cancelled, so nothing is printed.
            if (p != null)
                r.print(new ReportSettings(p, false, SettingsTipos.Label));

        }

        /// <summary>
        /// List path: the letters offered come from the first pupil's school year and the one
        /// chosen letter and recipient are used for every pupil in the list.
        /// </summary>
        public static void Run(PIUtilizadorList lst)
        {
            
            if (lst == null || lst.Count == 0)
                return;
            
            frmImprimirCarta.form = new frmImprimirCarta();
            PICartaAnoList cAnos = new PICartaAnoList(Sige3AppBase.Database);
            cAnos.SelectByAno(lst[0].refAnoEscolaridade);

            // Se não definidas Cartas sai
            if (cAnos.Count == 0)
            {

                // Unlike the single-pupil overload, an empty letter set is reported with the first
                // pupil's year text.
                MsgBox.ShowError(MioResources.CartaNaoDefinidaParaOAno + ": " + lst[0].AnoEscolaridadeAsStr);
                return;
            }



            frmImprimirCarta.form.ucImprimirCartas1.SetCartas(cAnos);

            if (frmImprimirCarta.form.ShowDialog() != DialogResult.OK)
                return;

            PIUtilizadorCartaHistorico cartaHistorico;

            // The printer is asked for once, before the loop, and only when the chosen letter has
            // no Ficheiro, so one choice serves every pupil.
            PrinterSettings p = null;
            if (string.IsNullOrEmpty(frmImprimirCarta.form.Val.Ficheiro))
                p = GetPrinterSettings();

            foreach (PIUtilizador ut in lst)
            {
                cartaHistorico = new PIUtilizadorCartaHistorico(Sige3AppBase.Database);

                // Empty or null Ficheiro selects printing; any other value selects the PDF report.
                if (string.IsNullOrEmpty(frmImprimirCarta.form.Val.Ficheiro))// Imprime
                {
                    rptCartas r = new rptCartas(frmImprimirCarta.form.Val, ut, frmImprimirCarta.form.Destinatario);
                    // Verifica se o utilizador selecciona imprimir uma carta
                    if (p != null)
                    {
                        // When the print dialog was cancelled, the loop still runs but nothing is
                        // printed or recorded for any pupil.
                        r.print(new ReportSettings(p, false, SettingsTipos.Label));


                        cartaHistorico.DataEnvio = Sige3AppBase.Now;
                        cartaHistorico.refPIUtilizador = ut.ID;
                        cartaHistorico.refPICarta = frmImprimirCarta.form.Val.ID;
                        // Destinatario is stored as its integer enum value.
                        cartaHistorico.Destinatario = (int)frmImprimirCarta.form.Destinatario;
                        cartaHistorico.Insert();
                    }
                }
                else // Cria PDF
                {
                    // The PDF branch needs no printer, so its history row is inserted for every
                    // pupil after print returns.
                    rptCartasPDF r = new rptCartasPDF(frmImprimirCarta.form.Val, ut, frmImprimirCarta.form.Destinatario);
                    r.print();
                    cartaHistorico.DataEnvio = Sige3AppBase.Now;
                    cartaHistorico.refPIUtilizador = ut.ID;
                    cartaHistorico.refPICarta = frmImprimirCarta.form.Val.ID;
                    cartaHistorico.Destinatario = (int)frmImprimirCarta.form.Destinatario;
                    cartaHistorico.Insert();
                }
            }

        }



        /// <summary>
        /// Returns null when the print dialog is cancelled; callers treat null as nothing to print.
        /// </summary>
        private static PrinterSettings GetPrinterSettings()
        {
            PrinterSettings p = null;
            PrintDialog e = new PrintDialog();

            if (e.ShowDialog() == DialogResult.OK)
            {
                p = e.PrinterSettings; //evitar corte da etiqueta nas margens
                // The paper size becomes a custom one as large as the printer's first paper size,
                // so PaperSizes must hold at least one entry.
                p.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize(System.Drawing.Printing.PaperKind.Custom.ToString(), p.PaperSizes[0].Width, p.PaperSizes[0].Height);
            }
            return p;
        }
    }
}
