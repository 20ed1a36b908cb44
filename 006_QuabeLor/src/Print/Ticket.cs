/*
 * Defines base classes that turn a list of objects into a printed ticket through a fixed sequence
 * of abstract hooks. A subclass supplies the header, line and footer drawing, and the base builds
 * a Tickets.Ticket from the settings. In Print, the base calls the hooks in order and then outputs
 * the result. TicketList prints a flat list, and TicketList2 prints a two-level list in which each
 * outer row has its own inner table.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Print.Tickets;
using QuabeLor.SIGE3.Reports;

namespace QuabeLor.Print
{
    public abstract class Ticket
    {
        /// <summary>
        /// Passed to every Tickets.Ticket these classes create; override it to change that value.
        /// </summary>
        public virtual int xx
        {
            get
            {
                return 57;
            }
        }

        protected Ticket()
        {
        }
    }

    public abstract class TicketList : Ticket
    {
        bool _IsFormacao;
        string _printername;

        public ReportSettings _settings;
        private string _nome;
        private List<object> _lista;
        private Tickets.Ticket _draw;
        private int _index;
        protected abstract void PrintPageHeader(Tickets.Ticket draw);
        protected abstract void PrintPageFooter(Tickets.Ticket draw);
        protected abstract void PrintTableHeader(Tickets.Ticket draw);
        protected abstract void PrintTableFooter(Tickets.Ticket draw);
        protected abstract void PrintTableLine(object line, Tickets.Ticket draw);

        public TicketList()
        {
        }

        public TicketList(ReportSettings settings, string nome, bool UsaDriverPos, string printername, bool IsFormacao, int copias, int caracteres)
        {
            _settings = settings;
            _nome = nome;
            _printername = printername;
            _IsFormacao = IsFormacao;

            // Only the local argument falls back to the settings' printer, while _printername
            // keeps the value that was passed in, even when it is empty.
            if (string.IsNullOrEmpty(printername) && _settings != null)
                printername = _settings.Settings1.PrinterName;

            // With null settings, preview is off and the PDF path is an empty string.
            _draw = new Tickets.Ticket(nome, xx, printername, UsaDriverPos, settings != null && settings.Preview, copias, settings == null ? "" : settings.PDFFile);
            _draw.Caracteres = caracteres;
        }

        public bool IsFormacao
        {
            get
            {
                return _IsFormacao;
            }
        }

        public Tickets.Ticket Draw
        {
            get
            {
                return _draw;
            }
        }

        public void Print(List<object> list)
        {
            _lista = list;
            _index = 0;

            // Calls Clear before any hook runs; TicketList2.Print has no such call.
            _draw.Clear();

            PrintPageHeader(_draw);

            PrintTableHeader(_draw);

            // Lines go in list order, and an empty list still prints both headers and both
            // footers; a null list throws at the Count check.
            while (_index < _lista.Count)
            {
                PrintTableLine(_lista[_index], _draw);

                _index++;
            }

            PrintTableFooter(_draw);

            PrintPageFooter(_draw);
            // When the forced-PDF check is on, the rendered bitmap is stored as a PDF instead of
            // being printed.
            if (ExtensionMethods.ShouldPrintForcedPdf())
                ExtensionMethods.StorePdfFile(_draw.PrintBitmap());
            else _draw.Print();
        }
    }

    public abstract class TicketList2 : Ticket
    {
        private ReportSettings _settings;
        private string _nome;
        private string _printername;

        private List<object> _lista;
        private Tickets.Ticket _draw;
        private int _index;

        protected abstract void PrintPageHeader(Tickets.Ticket draw);
        protected abstract void PrintPageFooter(Tickets.Ticket draw);

        protected abstract void PrintTable1Header(Tickets.Ticket draw);
        protected abstract void PrintTable1Footer(Tickets.Ticket draw);
        protected abstract void PrintTable1Line(object line1, Tickets.Ticket draw);

        protected abstract List<object> GetList2(object line1);
        protected abstract void PrintTable2Header(object line1, Tickets.Ticket draw);
        protected abstract void PrintTable2Footer(object line1, Tickets.Ticket draw);
        protected abstract void PrintTable2Line(object line1, object line2, Tickets.Ticket draw);

        /// <summary>
        /// Unlike TicketList, an empty printername is passed on as is, with no fallback to the
        /// settings' printer.
        /// </summary>
        public TicketList2(ReportSettings settings, string nome, bool UsaDriverPos, string printername, int copias = 1, int caracteres = 42)
        {
            _settings = settings;
            _nome = nome;
            _printername = printername;

            _draw = new Tickets.Ticket(nome, xx, printername, UsaDriverPos, settings != null && settings.Preview, copias, settings == null ? "" : settings.PDFFile);
            _draw.Caracteres = caracteres;
        }

        public ReportSettings Settings
        {
            get
            {
                return _settings;
            }
        }

        public QuabeLor.Print.Tickets.Ticket Draw
        {
            get
            {
                return _draw;
            }
        }

        public void Print(List<object> list)
        {
            _lista = list;
            _index = 0;

            PrintPageHeader(_draw);

            PrintTable1Header(_draw);

            // This guard keeps the do-while from indexing an empty list; in that case the headers
            // and footers still print with no rows.
            if (_lista.Count > 0)
                do
                {
                    PrintTable1Line(_lista[_index], _draw);

                    // GetList2 must return a non-null list because its Count is read. For example,
                    // with two outer rows holding 3 and 0 items, the hooks run Line1, Header2,
                    // three Line2 calls and Footer2, then Line1, Header2 and Footer2.
                    List<object> l2 = GetList2(_lista[_index]);
                    PrintTable2Header(_lista[_index], _draw);

                    for (int j = 0; j < l2.Count; j++)
                        PrintTable2Line(_lista[_index], l2[j], _draw);

                    PrintTable2Footer(_lista[_index], _draw);
                    _index += 1;
                } while (_index < _lista.Count);

            PrintTable1Footer(_draw);

            PrintPageFooter(_draw);

            // Always prints directly; the forced-PDF path used in TicketList is not taken here.
            _draw.Print();
        }
    }
}
