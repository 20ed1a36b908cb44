/*
 * Prints one message as a single page with no default header or footer. Run creates the report,
 * attaches the message and calls Print, which builds a SIGEReportPage and hooks two handlers: one
 * sets the header height to zero and the other paints the whole content. The painter draws the
 * current operator's name, then the labelled sender, recipients, send time and subject, then a
 * rule, then the message body.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Print;
using QuabeLor.Strings;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports.Mensagens
{
    public class rptMensagens : RPTBase
    {
        private MensagemOrigem _mensagem;
        /// <summary>
        /// Uses the application database and leaves _mensagem null. Only Run assigns it before
        /// painting.
        /// </summary>
        public rptMensagens()
            : base()
        {
            DataBase = Sige3AppBase.Database;
            RPTGroup = RPTGroups.None;
            RPTName = MioResources.Mensagem;
            RPTNumero = "0000";
        }

        public override void InitRPTFilters()
        {
        }

        /// <summary>
        /// Returning false means PrintReport never shows the no-data prompt for this report.
        /// </summary>
        protected override bool ReportIsNull()
        {
            return false;
        }

        /// <summary>
        /// The list argument is not used. Every call prints the single attached message.
        /// </summary>
        public override void Print(ReportSettings settings, System.Collections.Generic.List<int> lista)
        {
            PrintReport(settings);
        }

        private void PrintReport(ReportSettings settings)
        {
            SIGEReportPage rpt = new SIGEReportPage(settings, MioResources.Mensagem);
            // Both default bands are turned off and the header reports a height of 0, so the
            // content starts at the top of the printable area.
            rpt.PageFooterDefault = false;
            rpt.PageHeaderDefault = false;
            rpt.OnPageContentPaint += new SIGEReportPage.EventPaintPage(rpt_OnPageContentPaint);
            rpt.OnPageHeaderGetHeight += new SIGEReportPage.EventGetHeight(rpt_OnPageHeaderGetHeight);
            if (ReportIsNull())
            {
                if (RaiseReportNoData() == DialogResult.Cancel) return;
            }
            rpt.Print(null);
        }

        private int rpt_OnPageHeaderGetHeight()
        {
            return 0;
        }

        /// <summary>
        /// Labels take 30 units and values take the remaining 125 of a 155-wide column. y advances
        /// after each line, and the recipients get an 8-unit box instead of 5.
        /// </summary>
        private void rpt_OnPageContentPaint(Draw draw, int x0, int y0, int xx, int pagina)
        {
           draw.FontSet(14);
           draw.FontBold();
           //Utilizador
           draw.TextVC(x0, y0, 155, 5, Sige3AppBase.Info.Operator.Utilizador.Nome);
           y0 += 5;
           draw.Fill(x0, y0,155,1);
           y0 += 3;
           //DE:
           draw.FontSet(10);
           draw.FontBold();
           draw.TextVC(x0, y0, 30, 5, Translator.Translate("De:"));
           draw.FontNormal();
           draw.TextVC(x0 + 30, y0, 125, 5, _mensagem.Remetente.Nome);
           y0 += 5;
           //PARA
           draw.FontBold() ;
           draw.TextVC(x0, y0, 30, 5, Translator.Translate("Para:"));
           draw.FontNormal();
           draw.Text(x0 + 30, y0, 125, 8, _mensagem.NomePara);
           y0 += 8;
           //Enviado
           draw.FontBold();
           draw.TextVC(x0, y0, 30, 5, Translator.Translate("Enviado:"));
           draw.FontNormal();
           draw.TextVC(x0 + 30, y0, 125, 5, _mensagem.DataEnvio.ToString());
           y0 += 7;
           //Assunto
           draw.FontBold();
           draw.TextVC(x0, y0, 30, 5, Translator.Translate("Assunto:"));
           draw.FontNormal();
           draw.TextVC(x0 + 30, y0, 125, 5, _mensagem.Assunto);
           y0 += 4;
           //Linha
           draw.Line(x0, y0, 155, 0);
           y0 += 2;
           draw.FontSet(10);
           // The body is measured after setting font size 10, the size it is drawn in, so the
           // height matches the drawn text.
           float tH = draw.Measure(_mensagem.Text, 155);
           //Mensagem
           draw.TextVC(x0, y0, 155, (int)tH, _mensagem.Text);
        }

        /// <summary>
        /// Builds a report bound to the given printer settings and message, then prints it at once.
        /// </summary>
        public static void Run(MensagemOrigem mensagemorigem, System.Drawing.Printing.PrinterSettings _selectedPrinterSettings)
        {
            rptMensagens rpt = new rptMensagens();
            rpt._mensagem = mensagemorigem;
            rpt.Print(new ReportSettings(_selectedPrinterSettings, false, SettingsTipos.Nenhum), null);
        }
    }
}
