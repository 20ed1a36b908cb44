/*
 * Prints a letter through SIGEReportPage, whose callbacks supply fixed heights and paint the
 * header, content and footer, with the library's default header and footer turned off. The header
 * draws the school image and the recipient's name and address, chosen by the PIDestinatario given
 * to the constructor. The content draws the subject, then walks the letter's RTF body character by
 * character after RemoveHeaders and the conversion. The footer draws place and date, title and
 * signature, and the school's contact lines.
 */
using System;
using QuabeLor.Print;
using QuabeLor.Print.Reports;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Business.Config;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using System.Drawing;
using QuabeLor.Types;
using QuabeLor.Types.Enums;

namespace QuabeLor.SIGE3.Reports.Cartas
{
	public class rptCartas
	{
		QuabeLor.Business.PreInscricoes.PICarta _carta;
		QuabeLor.Business.PreInscricoes.PIUtilizador _utilizador;
		PIDestinatario _destinatario;

		public rptCartas(QuabeLor.Business.PreInscricoes.PICarta carta, QuabeLor.Business.PreInscricoes.PIUtilizador utilizador, PIDestinatario destinatario)
		{
			_carta = carta;
			_utilizador = utilizador;
			_destinatario = destinatario;
		}
		public void print(ReportSettings rs)
		{
			SIGEReportPage prn = new SIGEReportPage(rs,"");

			prn.OnPageContentGetHeight += new SIGEReportPage.EventGetHeight(rp_OnPageContentGetHeight);
			prn.OnPageContentPaint += new SIGEReportPage.EventPaintPage(rp_OnPageContentPaint);
			prn.OnPageHeaderGetHeight += new SIGEReportPage.EventGetHeight(rp_OnPageHeaderGetHeight);
			prn.OnPageHeaderPaint += new SIGEReportPage.EventPaintPage(rp_OnPageHeaderPaint);
			prn.PageHeaderDefault = false;
			prn.PageFooterDefault = false;
			prn.OnPageFooterBeforePaint += new SIGEReportPage.EventPaintPage(rp_OnPageFooterBeforePaint);
			prn.OnPageFooterBeforeGetHeight += new SIGEReportPage.EventGetHeight(rp_OnPageFooterBeforeGetHeight);

			// No data list is passed; everything on the page comes from the paint callbacks
			// registered above.
			prn.Print(null);
		}

		/// <summary>
		/// Matches the y advances in rp_OnPageFooterBeforePaint: 10 + 20 + 1 + 22 + 1 + 7 + 7 = 68.
		/// </summary>
		private int rp_OnPageFooterBeforeGetHeight()
		{
			return 68;
		}
		private void rp_OnPageFooterBeforePaint(Draw draw, int x0, int y0, int xx, int pagina)
		{
			draw.FontSet(11.0f);

			draw.Text(x0, y0, 175, 7, QuabeLor.Business.Config.Escola.Get(null).Localidade + ", " + MioConv.DateToLongStr(MioTime.Now));
			y0 += 10;

			// Title and signature are centred in the right-hand column at x 110, width 65, with a
			// rule between them for signing.
			draw.TextCVC(110, y0, 65, 7, _carta.Titulo);
			y0 += 20;
			draw.Line(110, y0, 65, 0);
			y0++;
			draw.TextCVC(110, y0, 65, 7, _carta.Assinatura);

			y0 += 22;

			draw.FontSet(9.0f);
			draw.Line(x0, y0, 175, 0);
			y0++;
			draw.TextCVC(x0, y0, 175, 7, Escola.Get(null).Nome + " - " + Escola.Get(null).Morada);
			y0 += 7;
			draw.TextCVC(x0, y0, 175, 7, MioResources.Telefone + " - " + Escola.Get(null).Telefone + "  " + MioResources.Fax + " - " + Escola.Get(null).Fax + "  " + MioResources.Email + ": " + Escola.Get(null).Email + "  " + MioResources.Sitio + ": " + Escola.Get(null).Web);
			y0 += 7;
		}
		private void rp_OnPageHeaderPaint(Draw draw, int x0, int y0, int xx, int pagina)
		{
			draw.Bitmap(x0, y0, 55, 20, Escola.Get(null).Image);	
			y0 += 15;
			
			draw.FontSet(10.0f, FontStyle.Bold);
			draw.TextVC(110, y0, 65, 5, MioResources.Exmo_sr_sra);
			y0+=5;
			draw.TextVC(110, y0, 65, 5, MioResources.Pais_encarregados_de_educacao);
			y0 += 5;
			string nome = "", rua = "", localidade = "", codigopostal = "";
			// Each recipient kind reads its own fields; for PreInscrito the postal line is code,
			// dash, extension, then designation, and any other value leaves all four lines empty.
			switch (_destinatario)
			{
				case PIDestinatario.Pai:
					nome = _utilizador.Pai;
					rua = _utilizador.MoradaPai;
					localidade = _utilizador.LocalidadePai;
					codigopostal = _utilizador.CodigoPostalPai;
					break;
				case PIDestinatario.Mae:
					nome = _utilizador.Mae;
					rua = _utilizador.MoradaMae;
					localidade = _utilizador.LocalidadeMae;
					codigopostal = _utilizador.CodigoPostalMae;
					break;
				case PIDestinatario.PreInscrito:
					nome = _utilizador.Nome;
					rua = _utilizador.Rua;
					localidade = _utilizador.Localidade;
					codigopostal =  _utilizador.CodigoPostal + "-"  + _utilizador.CodigoPostalExtencao + " " + _utilizador.CodigoPostalDesignacao;
					break;
			}
			draw.TextVC(110, y0, 65, 5, nome);
			y0 += 5;
			draw.TextVC(110, y0, 65, 5, rua);
			y0 += 5;
			draw.TextVC(110, y0, 65, 5, localidade);
			y0 += 5;
			draw.TextVC(110, y0, 65, 5, codigopostal);
			y0 += 30;
			// The header ends with a 7-point regular font set on the drawing object.
			draw.FontSet(7.0f,FontStyle.Regular);

		}
		private int rp_OnPageHeaderGetHeight()
		{
			// Matches the header's y advances: 15 + 5 + 5 + 5 + 5 + 5 + 30 = 70.
			return 70;
		}
		private void rp_OnPageContentPaint(Draw draw, int x0, int y0, int xx, int pagina)
		{
			// Walk state: temp holds text not yet drawn, xPos is where it will be drawn, letras
			// holds the indent spaces from \fi, height is the line advance for the current size,
			// and texto tells whether a \fs word has been seen, before which style words do not
			// flush pending text.
			int index = 0;
			string letras = "";
			bool texto = false;
			int xPos = x0;
			int pos = 0;
			int ret;
			string temp = "";
			int height = 5;

			draw.FontSet(11.0f);
			draw.FontBold();
			draw.TextRVC(x0, y0, 175, height, _carta.Assunto);
			y0 += 10;
			draw.FontNormal();
			string rtfText = "";

			// The RTF body is parsed by hand below, so only control words this loop recognises
			// affect the output; the substitutions turn tabs into seven spaces, drop paragraph
			// resets and give Mono's paragraph ends (a line break before and after \par) the
			// Windows shape before parsing starts.
			rtfText = QuabeLor.MioStringConverter.ConvertRtfText(RemoveHeaders(_carta.Texto));
			rtfText = rtfText.Replace("\\f0\\tab", "       ");
			rtfText = rtfText.Replace("\\tab", "       ");
			rtfText = rtfText.Replace("\\pard\\ltrpar", "");
			rtfText = rtfText.Replace("\n\\par\n", "\\par\r\n");

			// Each control-word branch advances pos by one less than the characters it consumes,
			// because the pos++ at the end of every pass adds the last one; \b0 adds 2, then 1,
			// for three characters.
			while (rtfText.Length > pos)
			{
				// When TestMeasure returns true for the pending text at the width left on the
				// line, the line is drawn and a new one starts; if the next character is inside a
				// word, the break moves back to the last space in temp. Example: temp "hello wor"
				// before an 'l' breaks at index 5, draws "hello" and keeps "wor". A space at index
				// 0, or no space, draws temp whole.
				if (draw.TestMeasure(175 - (xPos - x0), temp))
				{
					ret = 0;
					if ((rtfText.Substring(pos, 1) != " ") && rtfText.Substring(pos, 1) != "\\")
					{
						for (int f = temp.Length - 1; f >= 0; f--)
						{
							if (temp.Substring(f, 1) == " ")
							{
								ret = f;
								break;
							}
						}
					}
					if (ret == 0)
					{
						draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
						y0 += height;
						temp = "";
					}
					else
					{
						draw.Text(xPos, y0, 175 - (xPos - x0), height, temp.Substring(0, ret));
						y0 += height;
						temp = temp.Substring(ret + 1);
					}

					xPos = x0;
				}
				if (rtfText.Substring(pos, 1) == "\\")
				{
					switch (rtfText.Substring(pos, 3))
					{
						// \fi gives the first-line indent in twips; the number runs to the next
						// backslash and becomes one space per 57 twips, so \fi567 gives 9 spaces
						// and a negative value none. Int32.Parse throws if anything but the number
						// and white space lies before that backslash.
						case "\\fi":
							int indentTwips;
							index = rtfText.IndexOf("\\", pos + 1);
							indentTwips = Int32.Parse(rtfText.Substring(pos+3, index - (pos+3)));
							letras = "";
							for (int kk = 0; kk < indentTwips / 57; kk++)
								letras += " ";
							pos = index;
							break;
						// Style words first draw the pending text at xPos and move xPos past it,
						// so the change applies mid-line without a break; this flush only happens
						// once texto is set.
						case "\\b ":
							if (texto)
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
								xPos += (int)(draw.Measure(temp));
							}
							pos += 2;
							temp = "";
							draw.FontBold();

							break;
						case "\\b0":
							if (texto)
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
								xPos += (int)(draw.Measure(temp));
							}
							pos += 2;
							temp = "";
							draw.FontNormal();

							break;
						case "\\i ":
							if (texto)
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
								xPos += (int)(draw.Measure(temp));
							}
							pos += 2;
							temp = "";
							draw.FontItalic();

							break;
						case "\\i0":
							if (texto)
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
								xPos += (int)(draw.Measure(temp));
							}
							pos += 2;
							temp = "";
							draw.FontNormal();

							break;
						case "\\ul":
							if (texto)
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), 7, temp);
								xPos += (int)(draw.Measure(temp));
							}
							temp = "";
							if (rtfText.Substring(pos + 3, 4) == "none")
							{
								pos += 6;
								draw.FontNormal();
							}
							else
							{
								pos += 2;
								draw.FontUnderline();
							}

							break;
						// RTF sizes are half-points, so \fs24 becomes 12 points; each size also
						// sets the line advance (16 and 20 give 4, 24 gives 7, 28 gives 8, 23
						// gives 5), and any other size keeps the current font and height. The word
						// marks the start of body text, and temp restarts with the indent spaces.
						case "\\fs":
							if (texto)
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
								xPos += (int)(draw.Measure(temp));
							}
							if (rtfText.Substring(pos + 3, 2) == "16")
							{
								draw.FontSet(8.0f);
								height = 4;
							}
							else if (rtfText.Substring(pos + 3, 2) == "20")
							{
								draw.FontSet(10.0f);
								height = 4;
							}
							else if (rtfText.Substring(pos + 3, 2) == "24")
							{
								draw.FontSet(12.0f);
								height = 7;
							}
							else if (rtfText.Substring(pos + 3, 2) == "28")
							{
								draw.FontSet(14.0f);
								height = 8;
							}
							else if (rtfText.Substring(pos + 3, 2) == "23")
							{
								draw.FontSet(11.0f);
								height = 5;
							}
							texto = true;
							pos += 4;
							temp = letras;
							break;
						// \f1 draws the pending text and moves to a new line, while \f0 continues
						// on the same line.
						case "\\f1":
							if (texto)
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
								y0 += height;
								xPos += (int)(draw.Measure(temp));
								xPos = x0;
							}
							pos += 2;
							temp = "";
							break;
						case "\\f0":
							if (texto)
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
								xPos += (int)(draw.Measure(temp));
							}
							pos += 2;
							temp = "";
							break;
						// These consume only their three characters and reset the pending text to
						// the indent spaces.
						case "\\qj":
						case "\\sb":
							pos += 2;
							temp = letras;
							break;
						default:
							// The \r\n form is tested first so that the paragraph end also
							// consumes its line break; both forms draw the pending text, move down
							// one line and start the next paragraph with the indent.
							if (rtfText.Substring(pos, 6) == "\\par\r\n")
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
								y0 += height;
								pos += 5;
								xPos = x0;
								temp = letras;
							}
							else if (rtfText.Substring(pos, 4) == "\\par")
							{
								draw.Text(xPos, y0, 175 - (xPos - x0), height, temp);
								y0 += height;
								pos += 3;
								xPos = x0;
								temp = letras;
							}
							else
							{
								// Other control words are skipped by RTF syntax: letters, an
								// optional minus sign before a digit, digits, then one delimiting
								// space, so "\cf1 " leaves no text behind.
								while (pos + 1 < rtfText.Length && Char.IsLetter(rtfText[pos + 1]))
									pos++;
								if (pos + 2 < rtfText.Length && rtfText[pos + 1] == '-' && Char.IsDigit(rtfText[pos + 2]))
									pos++;
								while (pos + 1 < rtfText.Length && Char.IsDigit(rtfText[pos + 1]))
									pos++;
								if (pos + 1 < rtfText.Length && rtfText[pos + 1] == ' ')
									pos++;
							}
							break;
					}

				}
				else
				{
					// Plain characters build up in temp until a control word, a paragraph end or a
					// wrap draws them.
					temp += rtfText.Substring(pos, 1);
				}
				pos++;
			}
		}

		private string RemoveHeaders(string texto)
		{
			// Everything up to and including the first \pard, which opens the body (after
			// \viewkind4\uc1 on Windows, after the generator group in Mono's RichTextBox), is
			// dropped. If it is missing, IndexOf returns -1, so only the first 4 characters are removed.
			int pos = texto.IndexOf(@"\pard");

			texto = texto.Substring(pos + 5);

			return texto;
		}
		private int rp_OnPageContentGetHeight()
		{
			return 100;
		}

	}
}
