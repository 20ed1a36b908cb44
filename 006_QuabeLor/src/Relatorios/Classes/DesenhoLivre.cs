/*
 * Draws one free-design element of a report (a line, a spacing, an image or a data box) at a
 * position relative to the running y0. The element's Tipo picks the branch. Its refID is passed to
 * Select on the collection object the caller supplies, and the properties of that object are read
 * afterwards. Data box text can hold tokens that GetText replaces with values from a GrupoLinha
 * row.
 */
using System;
using System.Drawing;

namespace QuabeLor.Relatorios.Classes
{
	/// <summary>
	/// Summary description for DesenhoLivre.
	/// </summary>
	public class DesenhoLivre
	{
		private Business.Relatorios.IDesenho _d;

		public DesenhoLivre(Business.Relatorios.IDesenho d)
		{
			_d = d;
		}

		/// <summary>
		/// Overload for drawings with no supplied bitmap; passes null as the image.
		/// </summary>
		internal void Print(Print.IDraw draw, ref Int32 Y0, object line, Business.Relatorios.IDesignLinha linha, Business.Relatorios.IEspacamento e, Business.Relatorios.IDesignImagem img, Int32 rposx)
		{
			this.Print(draw, ref Y0, line, linha, e, img, (Bitmap)null, rposx);
		}

		internal void Print(Print.IDraw draw, ref Int32 Y0, object line, Business.Relatorios.IDesignLinha linha, Business.Relatorios.IEspacamento e, Business.Relatorios.IDesignImagem img, Bitmap imagem, Int32 rposx)
		{
			switch (_d.Tipo)
			{
				case Business.Relatorios.Enums.DesenhoTipos.subRelatorio:
					break;

				case Business.Relatorios.Enums.DesenhoTipos.Linha:
					linha.Select(_d.refID);
					// Thickness 1 draws a plain line; any other thickness fills a rectangle
					// Grossura - 1 units tall.
					if (linha != null && linha.Grossura == 1)
						draw.Line(rposx + linha.PosicaoX, Y0 + linha.PosicaoY, linha.Tamanho, 0);
					else
						draw.Fill(rposx + linha.PosicaoX, Y0 + linha.PosicaoY, linha.Tamanho, linha.Grossura - 1);
					break;

				case Business.Relatorios.Enums.DesenhoTipos.Espacamento:
					e.Select(_d.refID);
					if (e != null && e.IncrementoPosicao != 0)
						Y0 = Y0 + e.IncrementoPosicao;
					break;

				case Business.Relatorios.Enums.DesenhoTipos.Imagem:
					img.Select(_d.refID);
					if (img != null)
					{
						// With PedirImagem the passed bitmap is drawn, but the size still comes
						// from img.Image. Both sides are divided by 3.9 and truncated, so 390 by
						// 78 pixels gives 100 by 20.
						if (img.PedirImagem)
							draw.Bitmap(
								rposx + img.PosicaoX,
								Y0 + img.PosicaoY,
								(int)(img.Image.Width / 3.9),
								(int)(img.Image.Height / 3.9),
								imagem);
						else
							draw.Bitmap(
								rposx + img.PosicaoX,
								Y0 + img.PosicaoY,
								(int)(img.Image.Width / 3.9),
								(int)(img.Image.Height / 3.9),
								img.Image);
					}
					break;

				case Business.Relatorios.Enums.DesenhoTipos.pageBreak:
					break;
			}
		}

		#region quabelor.rgr text

		/// <summary>
		/// Reads the row's value at indexq as a string. A non-empty format is assigned to that
		/// entry's Format first; with an empty format the entry's existing Format is left as it is.
		/// </summary>
		private String TotalLine(object line, Int32 indexq, string formato)
		{
			GrupoLinha gline = (GrupoLinha)line;
			if (!string.IsNullOrEmpty(formato))
				gline.ReportLine[indexq].Format = formato;
			return gline.ReportLine[indexq].ValueAsString;
		}

		private String TotalLine(object line, Int32 indexq)
		{
			return this.TotalLine(line, indexq, "");
		}

		#endregion

		internal void PrintCaixaDados(Print.IDraw draw, ref Int32 Y0, object line, Business.Relatorios.IDesenhoList dl, Business.Relatorios.ICaixaDado cd)
		{
			int altura = 0;
			String s = "";
			cd.Select(_d.refID);
			// Draws nothing when the box has no font.
			if (cd != null && cd.Fonte != null)
			{
				if (cd.MostraDesignacao)
					s = Strings.Translator.Translate(cd.Designacao, true) + ": " + this.GetText(cd.Texto, line);
				else
					s = this.GetText(cd.Texto, line);

				draw.FontSet(cd.Fonte.TamanhoLetra);
                System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
                if (cd.Fonte.Bold) style |= System.Drawing.FontStyle.Bold;
                if (cd.Fonte.Italico) style |= System.Drawing.FontStyle.Italic;
                if (cd.Fonte.Sublinhado) style |= System.Drawing.FontStyle.Underline;
                draw.FontSetStyle(style);

				Business.Relatorios.Enums.Alinhamento a = cd.Fonte.Alinhamento;
				if (cd.Altura == 0)
					altura = cd.Fonte.TamanhoLetra / 2;
				else
					altura = cd.Altura;

				// When IsStringLarge reports that the text is large for the box width, it is drawn
				// with draw.Text and the alignment is not used.
				if (draw.IsStringLarge(s, cd.Tamanho))
				{
					// Positions here use cd.PosicaoX as it is, without the rposx shift applied in
					// Print.
					draw.Text(cd.PosicaoX, Y0 + cd.PosicaoY, cd.Tamanho, altura, s);
				}
				else
				{
					switch (a)
					{
						case Business.Relatorios.Enums.Alinhamento.Right:
							draw.TextR(cd.PosicaoX, Y0 + cd.PosicaoY, cd.Tamanho, altura, s);
							break;

						case Business.Relatorios.Enums.Alinhamento.Center:
							draw.TextC(cd.PosicaoX, Y0 + cd.PosicaoY, cd.Tamanho, altura, s);
							break;

						default:
							draw.TextL(cd.PosicaoX, Y0 + cd.PosicaoY, cd.Tamanho, altura, s);
							break;
					}
				}

				draw.FontNormal();
			}
		}

		/// <summary>
		/// Replaces every &lt;#n#&gt; or &lt;#n|format#&gt; token with the row value at index n,
		/// working left to right until no opening/closing pair remains. Trace: "Total:
		/// &lt;#2|N2#&gt;" has inicio 7, sep 10 and fim 13. That gives index text "2" and format
		/// "N2", and the result is "Total: " followed by TotalLine(line, 2, "N2"). A null line
		/// returns the text unchanged.
		/// </summary>
		private string GetText(string texto, object line)
		{
			int inicio = -1;
			int fim = -1;
			int sep = -1;
			String substring = "";
			String formato = "";
			if (line == null)
				return texto;
			do
			{
				inicio = texto.IndexOf("<#");
				fim = texto.IndexOf("#>");
				// sep is the first "|" in the whole text. It counts as a format separator only
				// when it falls inside the current token.
				sep = texto.IndexOf("|");

				if (inicio != -1 && fim != -1)
				{
					if (sep != -1 && sep > inicio && sep < fim)
					{
						substring = texto.Substring(inicio + 2, sep - inicio - 2);
						formato = texto.Substring(sep + 1, fim - sep - 1);
						texto = texto.Substring(0, inicio) + TotalLine(line, MioConv.ToInt(substring), formato) + texto.Substring(fim + 2);
					}
					else
					{
						substring = texto.Substring(inicio + 2, fim - inicio - 2);
						texto = texto.Substring(0, inicio) + TotalLine(line, MioConv.ToInt(substring)) + texto.Substring(fim + 2);
					}
				}
			}
			while (inicio != -1 && fim != -1);

			return texto;
		}
	}
}
