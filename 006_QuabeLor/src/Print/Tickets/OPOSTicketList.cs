/*
 * Turns an ordered list of OPOSTicket entries into one raw command string for a receipt printer
 * and sends it with PrintDirect.SendToPrinter. Print walks the entries in order, and each helper
 * appends command strings to ListaImpressao. Text entries pass through SetTexto, which sizes a
 * column from the font size and ticket width, cuts the text into pieces with MakePrintString and
 * holds them in a ColunaList until an entry that ends a line flushes them. PrintLista then joins
 * the buffer and sends it in a single call. Both constructors resolve the printer name and send a
 * fixed start sequence to it when the object is created.
 */
using QuabeLor;
using QuabeLor.Print.Direct;
using System;
using System.Collections.Generic;
using System.Text;

namespace QuabeLor.Print.Tickets
{
    public class OPOSTicketList:List< OPOSTicket>
    {
        /// <summary>
        /// Target printer name; an empty value makes Print return false without sending anything.
        /// </summary>
        string _printername;
        /// <summary>
        /// Command buffer, rebuilt on each Print call and joined by PrintLista.
        /// </summary>
        List<string> ListaImpressao;
        /// <summary>
        /// Columns from text entries that do not end a line, waiting to be merged with the next
        /// line-ending entry.
        /// </summary>
        ColunaList cl;
        double _valorref = 0;

        /// <summary>
        /// Ticket width in the caller's units; the widths of text entries are scaled against it.
        /// </summary>
        int _tamanho = 65;

        /// <summary>
        /// Character count that a full-width entry maps to, used only by GetValorRef.
        /// </summary>
        int maxCaracteres = 42;

        /// <summary>
        /// Current characters per line. SetCaracteres resets it for each text entry, and PrintLinha
        /// uses it as its dash count.
        /// </summary>
        int _caracteres = 42;

        /// <summary>
        /// Uses the system default printer, read into a 256-character buffer, and keeps the default
        /// width of 65.
        /// </summary>
        public OPOSTicketList()
        {
            StringBuilder dp = new StringBuilder(256);
            int size = dp.Capacity;
            
            PrintDirect.GetDefaultPrinter(dp, ref size);
            _printername = dp.ToString();
            PrintDirect.SendToPrinter("CALTEVIA", "\x1bt\x10",_printername);

        }
        public OPOSTicketList(string printername,int tamanho)
        {

            // A null or empty name falls back to the default printer, the same way as the
            // parameterless constructor.
            if (string.IsNullOrEmpty(printername))
            {
                StringBuilder dp = new StringBuilder(256);
                int size = dp.Capacity;

                PrintDirect.GetDefaultPrinter(dp, ref size);
                _printername = dp.ToString();
            }
            else
                _printername = printername;
            
            _tamanho = tamanho;

            PrintDirect.SendToPrinter("CALTEVIA", "\x1bt\x10", _printername);
        }
        double ValorReferencia
        {
            get
            {
                return GetValorRef();
            }
        }
        /// <summary>
        /// Characters per width unit: maxCaracteres / _tamanho rounded to three places, e.g. 42 /
        /// 65 = 0.646. It is recomputed on every read.
        /// </summary>
        double GetValorRef()
        {
            _valorref = Math.Round( (double)maxCaracteres / (double)_tamanho,3);

            return _valorref;
        }

        public int Carecteres
        {
            get
            {
                return _caracteres;
            }
            set
            {
                _caracteres = value;
            }
        }
        /// <summary>
        /// Rebuilds the buffer from scratch on each call, so the same list can be printed again for
        /// each copy. Returns the result of the single send in PrintLista.
        /// </summary>
        public bool Print()
        {
            if (_printername == "")
                return false;

            string text = "";
            ListaImpressao = new List<string>();
            cl = new ColunaList();
            foreach (OPOSTicket t in this)
            {
                switch (t.Tipo)
                {
                    case OPOSTextTipos.Texto:
                        // Entries with nextpage set are cut at each CRLF, and every piece is
                        // printed as its own line. Other entries are printed without a line feed
                        // and stay pending as a column.
                        if (t.nextpage)
                        {
                            text = t.texto;
                            string inteiro = text;
                            do
                            {
                                t.texto = VerificaNewLines(ref text);

                                SetTexto(t);
                            }
                            while (text != null && text.Length != 0);
                            // The whole text again, for the next copy that prints this list.
                            t.texto = inteiro;

                        }
                        else
                        {
                            // Queues the column without flushing it, so it shares a line with the
                            // next line-ending text entry.
                            SetTexto(t, false);
                        }
                        break;
                    case OPOSTextTipos.Linha:
                        PrintLinha();
                        break;
                    case OPOSTextTipos.Image:
                        PrintImagem();
                        break;
                    case OPOSTextTipos.BarCode:
                        PrintCodigoBarras(t);
                        break;
                    case OPOSTextTipos.Espacamento:
                        PrintEspacamento(t.altura);
                        break;
                }
                
            }
            // Two fixed sequences close every job after all entries.
            ListaImpressao.Add("\u001Bd" + (char)4);
            ListaImpressao.Add("\x1bi"+(char)10);
            return PrintLista();
        }
        /// <summary>
        /// Heights of 2 or less add nothing. Larger heights send half the height, truncated, as the
        /// count; e.g. 7 gives 3.
        /// </summary>
        void PrintEspacamento(int p)
        {
            if (p > 2)
                ListaImpressao.Add("\u001Bd" + (char)(p/2) + (char)10);
        }


        /// <summary>
        /// Returns the text before the first CRLF and leaves the rest in texto; lone LF characters
        /// become spaces. For "A\r\nB\nC" the first call returns "A" and the second returns "B C"
        /// and leaves texto empty, which ends the caller's loop. A null texto returns "" and stays
        /// null.
        /// </summary>
        string VerificaNewLines(ref string texto)
        {
            if (texto == null)
                return "";

            string tt;
            int index = -1;
            index = texto.IndexOf("\r\n");
            if (index == -1)
            {
                tt = texto;
                tt = tt.Replace('\n', ' ');
                texto = "";
            }
            else
            {
                tt = texto.Substring(0, index);
                tt = tt.Replace('\n', ' ');
                texto = texto.Substring(index + 2);
            }

            return tt;

        }
        void PrintCodigoBarras(OPOSTicket t)
        {
            // Places the entry text between a fixed prefix and a zero terminator, followed by a
            // line feed.
            ListaImpressao.Add("" + (char)29 + (char)107 + (char)4 + t.texto + (char)0 + (char)10);
        }

        void PrintLinha()
        {
            // Resets the character size with the same sequence SetFontSize uses for sizes 7 to 9,
            // then prints Carecteres dashes. The rule length therefore follows the font of the
            // last text entry handled.
            ListaImpressao.Add("" + (char)29 + (char)33 + (char)0 + "".PadLeft(Carecteres, '-') + (char)10);
        }
        void PrintImagem()
        {
            ListaImpressao.Add("" + (char)28 + (char)112 + (char)1 + (char)0);
        }
        /// <summary>
        /// Sends one string at once, outside the ListaImpressao buffer.
        /// </summary>
        void Print(string textolinha)
        {
            PrintDirect.SendToPrinter("CALTEVIA", textolinha, _printername);
        }
        /// <summary>
        /// Joins every queued string in order and sends them as one job.
        /// </summary>
        bool PrintLista()
        {
            string sText = "";
            for (int i = 0; i < ListaImpressao.Count; i++)
            {
                sText += ListaImpressao[i];
            }
            return PrintDirect.SendToPrinter("CALTEVIA", sText, _printername);
            
        }

        void SetTexto(OPOSTicket t)
        {
            SetTexto(t, true);
        }
        /// <summary>
        /// Format commands go out before the text, in the order style, size, alignment. calc scales
        /// the entry width to characters and is capped by the font's line length. With _tamanho 65
        /// and comprimento 30, 30 * 0.646 = 19.38 rounds to 19. With comprimento 65 and font size
        /// 12, the result of 42 is capped to 21.
        /// </summary>
        void SetTexto(OPOSTicket t,bool addline)
        {
            int calc = 0;
            // Must run before the cap below, since it sets Carecteres from the font size.
            SetCaracteres(t.fontSize);

            calc = (int)Math.Round(t.comprimento * ValorReferencia,0);

            if (calc > Carecteres)
                calc = Carecteres;


            int linewidth = calc;

            SetFontStyle(t);
            SetFontSize(t);
            SetAlign(t.align);

            string ol = t.texto;
            Coluna cc1c = new Coluna(calc);
            // Cuts the text into linewidth pieces. MakePrintString empties ol with the last piece,
            // which ends the loop. With addline, each piece gets a line feed.
            do
            {
                if (addline)
                    cc1c.Printing.Add(MakePrintString(linewidth, ref ol, t) + (char)10);
                else
                    cc1c.Printing.Add(MakePrintString(linewidth, ref ol, t));

                
            } while (ol.Length != 0);


            cl.Add(cc1c);
            // A line-ending entry flushes the pending columns. A lone column is copied straight
            // into the buffer; several are handed to ColunaList.AddLista with the line length. The
            // list is then reset for the next line.
            if (addline)
            {
                if (cl.Count == 1)
                {
                    for (int i = 0; i < cl[0].Printing.Count; i++)
                    {

                        ListaImpressao.Add(cl[0].Printing[i]);

                    }
                }
                else
                {
                    cl.AddLista(ListaImpressao, Carecteres);
                }

                cl = new ColunaList();
            }
        }

        /// <summary>
        /// Appends the sequence for the given alignment; any other value sends nothing and keeps
        /// the printer's previous alignment.
        /// </summary>
        void SetAlign(TextAlign textAlign)
        {
            switch (textAlign)
            {
                case TextAlign.Left:
                    ListaImpressao.Add("" + (char)27 + (char)97 + (char)0);
                    break;
                case TextAlign.Center:
                    ListaImpressao.Add("" + (char)27 + (char)97 + (char)1);
                    break;
                case TextAlign.Right:
                    ListaImpressao.Add("" + (char)27 + (char)97 + (char)2);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Maps font size to characters per line: up to 6 gives 54, 7 to 9 gives 42, 10 to 13 gives
        /// 21, 14 to 17 gives 14, and above 17 falls back to 42. Entries with size 0, such as
        /// images and barcodes, get 54. SetFontSize uses the same thresholds, so the two need to
        /// change together.
        /// </summary>
        void SetCaracteres(int fontsize)
        {
            if (fontsize <= 6)
                Carecteres = 54;
            else if (fontsize <= 9)
                Carecteres = 42;
            else if (fontsize <= 13)
                Carecteres = 21;
            else if (fontsize <= 17)
                Carecteres = 14;
            else
                Carecteres = 42;
        }
        /// <summary>
        /// Sizes up to 6 send one sequence. Larger sizes send a reset followed by a second sequence
        /// whose last value grows with the size band: 0, 16, 32, then 48.
        /// </summary>
        void SetFontSize(OPOSTicket t)
        {
            //tamanho letra
            if (t.fontSize <= 6)
                ListaImpressao.Add("" + (char)27 + (char)33 + (char)1);
            else if (t.fontSize <= 9)
            {
                ListaImpressao.Add("" + (char)27 + (char)33 + (char)0);
                ListaImpressao.Add("" + (char)29 + (char)33 + (char)0);
            }
            else if (t.fontSize <= 13)
            {
                ListaImpressao.Add("" + (char)27 + (char)33 + (char)0);
                ListaImpressao.Add("" + (char)29 + (char)33 + (char)16);
            }
            else if (t.fontSize <= 17)
            {
                ListaImpressao.Add("" + (char)27 + (char)33 + (char)0);
                ListaImpressao.Add("" + (char)29 + (char)33 + (char)32);
            }
            else
            {
                ListaImpressao.Add("" + (char)27 + (char)33 + (char)0);
                ListaImpressao.Add("" + (char)29 + (char)33 + (char)48);
            }
        }
        /// <summary>
        /// Bold turns bold on, Underline turns underline on, and Regular turns both off. Italic,
        /// Strikeout and combined flag values send nothing, so the printer keeps whatever style it
        /// had.
        /// </summary>
        void SetFontStyle(OPOSTicket t)
        {
            switch (t.fontStyle)
            {
                case System.Drawing.FontStyle.Bold:
                    ListaImpressao.Add("" + (char)27 + (char)71 + (char)1);
                    break;
                case System.Drawing.FontStyle.Italic:
                    break;
                case System.Drawing.FontStyle.Regular:
                    ListaImpressao.Add("" + (char)27 + (char)71 + (char)0);
                    ListaImpressao.Add("" + (char)27 + (char)45 + (char)0);
                    break;
                case System.Drawing.FontStyle.Strikeout:
                    break;
                case System.Drawing.FontStyle.Underline:
                    ListaImpressao.Add("" + (char)27 + (char)45 + (char)1);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Returns text forced to exactly iLineChars characters: longer text is truncated and
        /// shorter text is padded with spaces by alignment. For width 10 and "ABCDEF", the 4 spaces
        /// go after the text for Left or unknown alignments, 2 on each side for Center, and before
        /// it for Right. Any exception, e.g. from a null strBuf, returns "".
        /// </summary>
        public string MakePrintString(int iLineChars, string strBuf, TextAlign textAlign)
        {
			int ii = 0;
			string strTemp = "";

			try
			{
				if (strBuf.Length > iLineChars) strBuf = strBuf.Substring(0, iLineChars);

				ii = iLineChars - strBuf.Length;
				for (int i = 0; i < ii; i++)
				{
					strTemp += " ";
				}

				switch (textAlign)
				{
					case TextAlign.Left:
						return (strBuf + strTemp);

					case TextAlign.Center:
						int nDivide = strTemp.Length / 2;
						return (strTemp.Substring(0, nDivide) + strBuf + strTemp.Substring(strTemp.Length - nDivide));

					case TextAlign.Right:
						return (strTemp + strBuf);
                    default:
                        return (strBuf + strTemp);
                }
            }
			catch (Exception)
			{
                
            }
            return "";
        }
        /// <summary>
        /// Takes one piece from strBuf. Text longer than iLineChars returns the first iLineChars
        /// characters unpadded and keeps the rest in strBuf: width 19 and "Total geral de compras"
        /// gives "Total geral de comp", leaving "ras". The final piece empties strBuf and is padded
        /// by t.align to the full width. When the entry spans the whole ticket (comprimento equals
        /// _tamanho), the final piece is returned as is, and alignment is left to the command sent
        /// by SetAlign.
        /// </summary>
        public string MakePrintString(int iLineChars, ref string strBuf,OPOSTicket t)
        {
            int ii = 0;
            string tl = "",strTemp="";

            try
            {
                if (strBuf.Length > iLineChars)
                {
                    tl = strBuf.Substring(0, iLineChars);
                    strBuf = strBuf.Substring(iLineChars);
                    return tl;
                }
                    
                    
                else
                {
                    if (t.comprimento != _tamanho)
                    {
                        ii = iLineChars - strBuf.Length;
                        for (int i = 0; i < ii; i++)
                        {
                            strTemp += " ";
                        }

                        switch (t.align)
                        {
                            case TextAlign.Left:
                                tl = (strBuf + strTemp);
                                break;

                            case TextAlign.Center:
                                int nDivide = strTemp.Length / 2;
                                tl= (strTemp.Substring(0, nDivide) + strBuf + strTemp.Substring(strTemp.Length - nDivide));
                                break;

                            case TextAlign.Right:
                                tl= (strTemp + strBuf);
                                break;
                        }
                    }
                    else
                        tl = strBuf;

                    strBuf = "";
                    return tl;
                }


                
            }
            catch (Exception)
            {
                
            }
            return "";
        }
    }
}
