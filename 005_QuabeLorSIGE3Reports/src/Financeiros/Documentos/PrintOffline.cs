/*
 * Prints a receipt for offline top-ups. Print reads the stored records from
 * Sige3AppBase.LerCarregamento and picks the last five-field record as header data. It sums the
 * value field of the six-field records into one decimal, which is printed as the only table line.
 * PrintPageHeader splits the header record to get the post and the user. PrintPageFooter adds the
 * network-recovery notice and a not-an-invoice line chosen by licence region. The class derives
 * from TicketList and passes an explicit printer name and the configured character size.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using QuabeLor.Data.Sige3;
using System.Drawing;
using QuabeLor.Business.Documentos;
using QuabeLor.Business;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Config;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Senhas;
using QuabeLor.Data;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintOffline : TicketList
    {
        /// <summary>
        /// Holds the last five-field record, or an empty string when there is none. It is set
        /// before report.Print so that PrintPageHeader can split it.
        /// </summary>
        String _header = ""; 
         public PrintOffline(ReportSettings settings, String nome, bool UsaDriverPos, bool isformacao,String printername)
             : base(settings, nome, UsaDriverPos, printername,isformacao, 1, MioApplication.SIGE.Params.Documento.TamanhoCaracteres)
         {
             
         }



        public static void Print(ReportSettings settings)
        {
            PrintOffline report = new PrintOffline(settings, "Quabelor-Carregamento offline", true, false,"");
            string[] _carregamentos = Sige3AppBase.LerCarregamento();
            // Nothing is printed when no records can be read.
            if (_carregamentos == null)
                return;
            report._header = GetFirstFromLast(_carregamentos);
            decimal _total = 0;
            // Worked example: the records "T|1|2|C|S|5" and "T|1|3|C|S|7" in a row give 12. If a
            // five-field record sits between them, the total is reset, so the result is 7.
            // decimal.TryParse uses the current culture, and a value that fails to parse adds
            // zero.
            for (int i = 0; i < _carregamentos.Length; i++)
            {
                string[] data = _carregamentos[i].Split('|');
                if (data.Length == 6) //formato: tipo|serie|num|carga|saldo|valor
                {
                    long _serie = 0;
                    long _num = 0;
                    long.TryParse(data[1], out _serie);
                    long.TryParse (data[2], out _num);
                    decimal _val = 0;
                    decimal.TryParse(data[5], out _val);
                    _total += _val;
                }
                else
                    _total = 0;

            }
            List<object> lst_total = new List<object>();
            // The whole sum becomes one boxed decimal, so PrintTableLine runs once with it.
            lst_total.Add(_total);
            
            report.Print(lst_total);
        }

        /// <summary>
        /// Scans from the end and returns the whole record string of the first five-field entry it
        /// meets, which is the last such entry in the array. Returns an empty string when no record
        /// has five fields.
        /// </summary>
        private static string GetFirstFromLast(string[] ss)
        {
            for (int k = ss.Length - 1; k >= 0; k--)
            {
                string[] data = ss[k].Split('|');
                if (data.Length == 5)
                    return ss[k];
            }
            return "";
        }

        protected override void PrintPageHeader(Ticket draw)
        {
            // Splitting an empty header gives a one-element array. The length checks below then
            // print empty post and user values instead of indexing past the end.
            string[] _headerdata = _header.Split('|');
            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, MioResources.CarregamentoOffline);
            draw.Line();
            draw.FontSet(FontStyle.Regular);
            draw.Text(0, xx / 2, 3, MioResources.Data + ": " + MioConv.DateToStr(DateTime.Now, "-"));
            draw.TextRL(xx / 2, xx / 2, 3, MioResources.Hora + ": " + MioConv.TimeToStr(DateTime.Now));
            draw.MoveR(0, 2);
            // Field 2 of the header record is the post and field 3 is the user.
            draw.TextL(0, xx, 3, MioResources.Posto + ": " + (_headerdata.Length > 2 ? _headerdata[2] : ""));
            draw.TextL(0, xx, 3, MioResources.Utilizador + ": " + (_headerdata.Length > 3 ? _headerdata[3] : ""));
        }
        protected override void PrintPageFooter(Ticket draw)
        {
            draw.TextCL(0, xx, 4, MioResources.CarregamentoDisponibilizadoComRecuperacaoRede);
            draw.FontSet(6);
            // Brazil gets a fixed Portuguese sentence, and every other region gets the localized
            // resource.
            if (Licenca.Regiao == (int)Regioes.BRA_BRASIL)
                draw.TextCL(0, xx, 4, "Este documento não serve de factura");
            else
                draw.TextCL(0, xx, 4, MioResources.Documento_nao_server_factura);
        }

        protected override void PrintTableHeader(Ticket draw)
        {
            draw.Line();
            draw.FontSet(8, FontStyle.Bold);
            draw.TextC(0, xx - 10, 3, MioResources.Descricao);
            draw.TextCL(xx - 10, 10, 3, MioResources.Total);
            draw.Line();
        }

        protected override void PrintTableFooter(Ticket draw)
        {
            draw.Line();
         
        }

        protected override void PrintTableLine(Object line, Ticket draw)
        {
            // The only object passed in Print is the decimal total, so this cast matches it.
            decimal _newcarregamento = (decimal)line;
            draw.FontSet(8, FontStyle.Bold);
            draw.TextC(0, xx - 10, 3, MioResources.CarregementoEfectuado);
            draw.TextCL(xx - 10, 10, 3, MioConv.ToStr(_newcarregamento));

        }

    }
}
