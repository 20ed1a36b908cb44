using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using QuabeLor.Business;
using QuabeLor.Business.Config;
using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// Slips printed to a PDF file (the settings' PDFFile, as the slip printer's PDF path does), and the texts they drew.
    /// </summary>
    static class Taloes
    {
        /// <summary>
        /// What an installed system has before it prints a slip: the school's data with its billing address, and the
        /// slips' header text (their width and footers are the parameters' own, as on a new database).
        /// </summary>
        public static void Preparar()
        {
            TestApp.Start();
            Escola escola = Escola.Get();
            if (escola == null)
            {
                escola = new Escola(Sige3AppBase.Database) { Nome = "Escola" };
                Assert.True(escola.Insert() > 0);
            }
            if (escola.MoradaFacturacao == null)
            {
                escola.MoradaFacturacao = "Rua da Escola, 1\n1000-001 Lisboa";
                escola.NIF = "500000000";
                Assert.True(escola.Update());
            }
            var documento = MioApplication.SIGE.Params.Documento;
            if (documento.TicketHeaderText == null) documento.TicketHeaderText = "";
        }

        public static ReportSettings ParaPdf(string nome)
        {
            Preparar();
            string pdf = Path.Combine(Path.GetTempPath(), nome + ".pdf");
            if (File.Exists(pdf)) File.Delete(pdf);
            return new ReportSettings(null, false) { PDFFile = pdf };
        }

        public static bool EPdf(ReportSettings settings)
        {
            byte[] b = File.ReadAllBytes(settings.PDFFile);
            return Encoding.ASCII.GetString(b, 0, 4) == "%PDF";
        }

        /// <summary>
        /// The texts of a slip whose data its static Print keeps for every instance, printed once more.
        /// </summary>
        public static List<string> DeNovo(TicketList rpt, List<object> lista)
        {
            rpt.Print(lista);
            return Textos(rpt.Draw);
        }

        public static List<string> Textos(QuabeLor.Print.Tickets.Ticket draw)
        {
            var lista = (ImpressaoTicketsListaList)typeof(QuabeLor.Print.Tickets.Ticket)
                .GetProperty("ListaImpressao", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(draw);
            return lista.Select(i => i.Valor).OfType<TicketText>().Select(t => t.Text).ToList();
        }
    }
}
