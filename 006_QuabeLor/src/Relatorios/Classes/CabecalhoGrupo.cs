/*
 * Draws a report's group headers and group rows onto an IDraw surface, and works out how much
 * vertical space they take. Paint is the entry point. It looks up the group for a level in the
 * IGrupoList, then picks a private printer from the group's type and from whether the level equals
 * the report's NivelMax. Some printers write translated field designations as titles; others write
 * field values read from a GrupoLinha row. The printers take y0 by reference, so any advance they
 * make moves the caller's cursor. The static GetHeight and GetLineHeight compute heights from font
 * sizes or a fixed Altura without drawing anything.
 */
using System;
using QuabeLor.Strings;
using QuabeLor.Print;

namespace QuabeLor.Relatorios.Classes
{
	/// <summary>
	/// Descrição resumida de CabecalhoGrupo.
	/// </summary>
	public class CabecalhoGrupo
	{
		/// <summary>
		/// Source of the groups; Paint finds the group for a level here, and for the header type
		/// also the group before it.
		/// </summary>
		private Business.Relatorios.IGrupoList _gl;
		private Print.IDraw draw;
		/// <summary>
		/// Right edge used by PrintAgrupamentoCampos to size the shaded band, which runs from the
		/// group's x position to this value.
		/// </summary>
		private int _maxpagewhith = 0;

		public CabecalhoGrupo(Business.Relatorios.IGrupoList gl, IDraw d, int maxpagewhith)
		{
			_gl = gl;
			draw = d;
			_maxpagewhith = maxpagewhith;
		}

		/// <summary>
		/// Prints the translated designation of each field as a title, with every field on the same
		/// row at y0. It then moves y0 down by the list's tallest half font size.
		/// </summary>
		private void PrintAgrupamento(Business.Relatorios.IGrupo g, Business.Relatorios.ICampoList cl, ref Int32 y0, Int32 rposx)
		{
			Business.Relatorios.ICampo c;
			Business.Relatorios.Enums.Alinhamento a;
			string s;
			int altura = 0;
			for (int i = 0; i < cl.Count; i++)
			{
				c = cl[i] as Business.Relatorios.ICampo;
				s = Translator.Translate(c.Designacao, true);
				draw.FontSet(c.IFonteCampo.TamanhoLetra);
				System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
				if (c.IFonteCampo.Bold) style |= System.Drawing.FontStyle.Bold;
				if (c.IFonteCampo.Italico) style |= System.Drawing.FontStyle.Italic;
				if (c.IFonteCampo.Sublinhado) style |= System.Drawing.FontStyle.Underline;
				draw.FontSetStyle(style);
				a = c.IFonteCampo.Alinhamento;
				altura = g.Altura;
				// A group Altura of zero means the height comes from the font: integer half the
				// letter size, so size 10 gives 5 and size 9 gives 4.
				if (altura == 0) altura = c.IFonteCampo.TamanhoLetra / 2;
				switch (a)
				{
					case Business.Relatorios.Enums.Alinhamento.Right:
						// The field's x is the sum of the row offset, the group offset and the
						// field offset, e.g. 10 + 5 + 20 = 35.
						draw.TextRVC(rposx + g.PosicaoX + c.PosicaoX, y0, c.Tamanho, altura, s);
						break;
					case Business.Relatorios.Enums.Alinhamento.Center:
						draw.TextCVC(rposx + g.PosicaoX + c.PosicaoX, y0, c.Tamanho, altura, s);
						break;
					default:
						draw.TextVC(rposx + g.PosicaoX + c.PosicaoX, y0, c.Tamanho, altura, s);
						break;
				}
				draw.FontNormal();
			}
			// The advance happens once after the loop because all titles share one row.
			y0 += cl.GetMaxHeight();
		}

		/// <summary>
		/// The two units are added before the lookup, so y0 moves even when no group exists for the
		/// level or the group has no Relatorio.
		/// </summary>
		internal void Paint(Int32 level, object line, ref Int32 y0, Int32 rposx)
		{
			y0 = y0 + 2;
			Business.Relatorios.IGrupo g = _gl.getGroupByNivel(level);
			if(g == null)
				return;
			if(g.Relatorio == null)
				return;
			// Below NivelMax the group row is printed with values from the line. At NivelMax the
			// designations are printed as titles instead, except for the header type, which prints
			// values in both branches.
			if (level != g.Relatorio.NivelMax)
			{				
				switch (g.TipoGrupo)
				{
					case Business.Relatorios.Enums.GrupoTipos.Agrupamento:
						PrintAgrupamento(g, line, g.ListaCampos, ref y0, rposx);
						break;
					case Business.Relatorios.Enums.GrupoTipos.Agrupamento_com_cabeçalho:
						Business.Relatorios.IGrupo gprev = _gl.getPrevGroupByNivel(level);
						if(gprev != null)
						{
							PrintAgrupamentoCabecalho(g, gprev, g.ListaCampos, ref y0, line, rposx);
						}
						break;
					case Business.Relatorios.Enums.GrupoTipos.Agrupamento_com_Campos:
						PrintAgrupamentoCampos(g, line, g.ListaCampos, ref y0, rposx);
						break;
					case Business.Relatorios.Enums.GrupoTipos.Listagem_com_agrupamento:
						PrintAgrupamentoCampos(g, line, g.ListaCampos, ref y0, rposx);
						break;
				}
			}
			else
			{
				switch (g.TipoGrupo)
				{
					case Business.Relatorios.Enums.GrupoTipos.Agrupamento:
						PrintAgrupamento(g, g.ListaCampos, ref y0, rposx);
						break;
					case Business.Relatorios.Enums.GrupoTipos.Agrupamento_com_cabeçalho:
						Business.Relatorios.IGrupo gprev = _gl.getPrevGroupByNivel(level);
						if(gprev != null)
						{
							PrintAgrupamentoCabecalho(g, gprev, g.ListaCampos, ref y0, line, rposx);
						}
						break;
					case Business.Relatorios.Enums.GrupoTipos.Agrupamento_com_Campos:
						PrintAgrupamento(g, g.ListaCampos, ref y0, rposx);
						break;
					case Business.Relatorios.Enums.GrupoTipos.Listagem_com_agrupamento:
						// At NivelMax this group type draws nothing; only the initial two units of
						// space are added.
						break;
				}
			}
			
		}

		/// <summary>
		/// Prints the previous group's fields with values from the line, positioned by
		/// gprev.PosicaoX, and then prints this group's designations, all on the same y0. Both
		/// loops use this group's Altura for the text height. y0 is not advanced here.
		/// </summary>
		private void PrintAgrupamentoCabecalho(Business.Relatorios.IGrupo g, Business.Relatorios.IGrupo gprev, Business.Relatorios.ICampoList cl, ref Int32 y0, object line, Int32 rposx)
		{
			Business.Relatorios.ICampo c;
			Business.Relatorios.Enums.Alinhamento a;
			string s;
			int altura = 0;
			for (int i = 0; i < gprev.ListaCampos.Count; i++)
			{
				c = gprev.ListaCampos[i] as Business.Relatorios.ICampo;
				// With MostraDesignacao the text reads "designation: value"; otherwise it is the
				// value alone.
				if(c.MostraDesignacao)
					s = Translator.Translate(c.Designacao, true) + ": " + this.InfoLine(line, c.Ordem);
				else
					s = this.InfoLine(line, c.Ordem);
				draw.FontSet(c.IFonteCampo.TamanhoLetra);
				System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
				if (c.IFonteCampo.Bold) style |= System.Drawing.FontStyle.Bold;
				if (c.IFonteCampo.Italico) style |= System.Drawing.FontStyle.Italic;
				if (c.IFonteCampo.Sublinhado) style |= System.Drawing.FontStyle.Underline;
				draw.FontSetStyle(style);
				a = c.IFonteCampo.Alinhamento;
				altura = g.Altura;
				if(altura == 0) altura = c.IFonteCampo.TamanhoLetra / 2;
				switch (a)
				{
					case Business.Relatorios.Enums.Alinhamento.Right:
						draw.TextRVC(rposx + gprev.PosicaoX + c.PosicaoX, y0, c.Tamanho, altura, s);
						break;
					case Business.Relatorios.Enums.Alinhamento.Center:
						draw.TextCVC(rposx + gprev.PosicaoX + c.PosicaoX, y0, c.Tamanho, altura, s);
						break;
					default:
						draw.TextVC(rposx + gprev.PosicaoX + c.PosicaoX, y0, c.Tamanho, altura, s);
						break;
				}
				draw.FontNormal();
			}

			for (int i = 0; i < cl.Count; i++)
			{
				c = cl[i] as Business.Relatorios.ICampo;
				s = Translator.Translate(c.Designacao, true);
				draw.FontSet(c.IFonteCampo.TamanhoLetra);
				System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
				if (c.IFonteCampo.Bold) style |= System.Drawing.FontStyle.Bold;
				if (c.IFonteCampo.Italico) style |= System.Drawing.FontStyle.Italic;
				if (c.IFonteCampo.Sublinhado) style |= System.Drawing.FontStyle.Underline;
				draw.FontSetStyle(style);
				a = c.IFonteCampo.Alinhamento;
				altura = g.Altura;
				if (altura == 0) altura = c.IFonteCampo.TamanhoLetra / 2;
				switch (a)
				{
					case Business.Relatorios.Enums.Alinhamento.Right:
						draw.TextRVC(rposx + g.PosicaoX + c.PosicaoX, y0, c.Tamanho, altura, s);
						break;
					case Business.Relatorios.Enums.Alinhamento.Center:
						draw.TextCVC(rposx + g.PosicaoX + c.PosicaoX, y0, c.Tamanho, altura, s);
						break;
					default:
						draw.TextVC(rposx + g.PosicaoX + c.PosicaoX, y0, c.Tamanho, altura, s);
						break;
				}
				draw.FontNormal();
			}
		}

		/// <summary>
		/// Prints one field per row, stacking them downward. Each text is drawn one unit below y0,
		/// and y0 then grows by half that field's letter size. For example, fields of size 10 and 8
		/// advance y0 by 5 + 4 = 9, which matches what GetHeightColunas returns for the same list.
		/// </summary>
		private void PrintAgrupamento(Business.Relatorios.IGrupo g, object line, Business.Relatorios.ICampoList cl, ref Int32 y0, Int32 rposx)
		{
			Business.Relatorios.ICampo c;
			Business.Relatorios.Enums.Alinhamento a;
			string s;
			int altura = 0;
			for (int i = 0; i < cl.Count; i++)
			{
				c = cl[i] as Business.Relatorios.ICampo;
				if (c.MostraDesignacao)
					s = Translator.Translate(c.Designacao, true) + ": " + this.InfoLine(line, c.Ordem);
				else
					s = this.InfoLine(line, c.Ordem);
				draw.FontSet(c.IFonteCampo.TamanhoLetra);
				System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
				if (c.IFonteCampo.Bold) style |= System.Drawing.FontStyle.Bold;
				if (c.IFonteCampo.Italico) style |= System.Drawing.FontStyle.Italic;
				if (c.IFonteCampo.Sublinhado) style |= System.Drawing.FontStyle.Underline;
				draw.FontSetStyle(style);
				a = c.IFonteCampo.Alinhamento;
				altura = g.Altura;
				if (altura == 0) altura = c.IFonteCampo.TamanhoLetra / 2;
				switch (a)
				{
					case Business.Relatorios.Enums.Alinhamento.Right:
						draw.TextRVC(rposx + g.PosicaoX + c.PosicaoX, y0 + 1, c.Tamanho, altura, s);
						break;
					case Business.Relatorios.Enums.Alinhamento.Center:
						draw.TextCVC(rposx + g.PosicaoX + c.PosicaoX, y0 + 1, c.Tamanho, altura, s);
						break;
					default:
						draw.TextVC(rposx + g.PosicaoX + c.PosicaoX, y0 + 1, c.Tamanho, altura, s);
						break;
				}
				y0 += c.IFonteCampo.TamanhoLetra / 2;
				draw.FontNormal();
			}
		}

		/// <summary>
		/// Prints all fields on one row over a silver band. The band starts at rposx + g.PosicaoX
		/// and reaches _maxpagewhith, so with 10 + 5 and a width of 200 the band is 185 wide and
		/// one unit taller than the tallest half font size.
		/// </summary>
		private void PrintAgrupamentoCampos(Business.Relatorios.IGrupo g, object line, Business.Relatorios.ICampoList cl, ref Int32 y0, Int32 rposx)
		{
			Business.Relatorios.ICampo c;
			Business.Relatorios.Enums.Alinhamento a;
			string s;
			int altura = 0;
			draw.Fill(
				new System.Drawing.SolidBrush(System.Drawing.Color.Silver),
				rposx + g.PosicaoX,
				y0,
				_maxpagewhith - (rposx + g.PosicaoX),
				cl.GetMaxHeight() + 1);

			for (int i = 0; i < cl.Count; i++)
			{
				c = cl[i] as Business.Relatorios.ICampo;
				if(c.MostraDesignacao)
					s = Translator.Translate(c.Designacao, true)+": " + this.InfoLine(line, c.Ordem);
				else
					s = this.InfoLine(line, c.Ordem);
				draw.FontSet(c.IFonteCampo.TamanhoLetra);
				System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
				if (c.IFonteCampo.Bold) style |= System.Drawing.FontStyle.Bold;
				if (c.IFonteCampo.Italico) style |= System.Drawing.FontStyle.Italic;
				if (c.IFonteCampo.Sublinhado) style |= System.Drawing.FontStyle.Underline;
				draw.FontSetStyle(style);
				a = c.IFonteCampo.Alinhamento;
				altura = g.Altura;
				if (altura == 0)
				{
					altura = c.IFonteCampo.TamanhoLetra / 2;
				}
				switch (a)
				{
					case Business.Relatorios.Enums.Alinhamento.Right:
						draw.TextRVC(rposx + g.PosicaoX + c.PosicaoX, y0 + 1, c.Tamanho, altura, s);
						break;
					case Business.Relatorios.Enums.Alinhamento.Center:
						draw.TextCVC(rposx + g.PosicaoX + c.PosicaoX, y0 + 1, c.Tamanho, altura, s);
						break;
					default:
						draw.TextVC(rposx + g.PosicaoX + c.PosicaoX, y0 + 1, c.Tamanho, altura, s);
						break;
				}
				// Fields share the row, so y0 is not moved inside the loop. It advances once, by
				// the tallest field, after the loop.
				draw.FontNormal();
			}
			y0 += cl.GetMaxHeight();
		}

		/// <summary>
		/// Returns the value at position ordem of the row, or an empty string when the row has fewer
		/// values.
		/// </summary>
		private String InfoLine(object line, Int32 ordem)
		{
			// The hard cast requires every line passed to the printers to be a GrupoLinha; any
			// other object throws InvalidCastException.
			GrupoLinha gline = (GrupoLinha)line;
			if (ordem >= gline.Info.Count) return "";
			return gline.Info[ordem].Valor.ToString();
		}

		/// <summary>
		/// Returns a group's fixed Altura when it is non-zero; otherwise it derives a height from
		/// its type. A type not listed in the switch gives 0.
		/// </summary>
		internal static Int32 GetHeight(Business.Relatorios.IGrupo g)
		{
			switch (g.TipoGrupo)
			{
				case Business.Relatorios.Enums.GrupoTipos.Agrupamento:
					if(g.Altura != 0)
						return g.Altura;
					// Agrupamento rows stack their fields vertically, so their heights are summed
					// instead of taking the maximum.
					return GetHeightColunas(g.ListaCampos);
				case Business.Relatorios.Enums.GrupoTipos.Agrupamento_com_cabeçalho:
					if(g.Altura != 0)
						return g.Altura;
					// Without a fixed Altura the header type uses a flat 10 units, whatever its
					// fields are.
					return 10;
				case Business.Relatorios.Enums.GrupoTipos.Agrupamento_com_Campos:
					if(g.Altura != 0)
						return g.Altura;
					// One row of fields plus three units, e.g. a largest letter size of 12 gives 6
					// + 3 = 9.
					return g.ListaCampos.GetMaxHeight() + 3;
				case Business.Relatorios.Enums.GrupoTipos.Listagem_com_agrupamento:
					if(g.Altura != 0)
						return g.Altura;
					return g.ListaCampos.GetMaxHeight() + 3;
			}
			return 0;
		}

		/// <summary>
		/// Sum of the integer half letter sizes of all fields, e.g. sizes 10, 8 and 12 give 5 + 4 +
		/// 6 = 15; an empty list gives 0.
		/// </summary>
		private static Int32 GetHeightColunas(Business.Relatorios.ICampoList cl)
		{
			Business.Relatorios.ICampo c;
			int altura = 0;
			for (int i = 0; i < cl.Count; i++)
			{
				c = cl[i] as Business.Relatorios.ICampo;
				altura += c.IFonteCampo.TamanhoLetra / 2;
			}
			return altura;
		}

		/// <summary>
		/// Like GetHeight, but Agrupamento is measured as a single row (max + 3), and the header
		/// type depends on the previous group at that level.
		/// </summary>
		internal static Int32 GetLineHeight(Business.Relatorios.IGrupoList gl, Business.Relatorios.IGrupo g, Int32 level)
		{
			switch (g.TipoGrupo)
			{
				case Business.Relatorios.Enums.GrupoTipos.Agrupamento:
					if(g.Altura != 0)
						return g.Altura;
					return g.ListaCampos.GetMaxHeight() + 3;
				case Business.Relatorios.Enums.GrupoTipos.Agrupamento_com_cabeçalho:
					Business.Relatorios.IGrupo gprev = gl.getPrevGroupByNivel(level);
					// With no previous group the header type takes no space, just as Paint prints
					// nothing for it.
					if(gprev == null) return 0;
					if(gprev.Altura != 0) return g.Altura;
					return GetHeightLastGrupo(gprev, g.ListaCampos);
				case Business.Relatorios.Enums.GrupoTipos.Agrupamento_com_Campos:
					if(g.Altura != 0)
						return g.Altura;
					return g.ListaCampos.GetMaxHeight() + 3;
				case Business.Relatorios.Enums.GrupoTipos.Listagem_com_agrupamento:
					if(g.Altura != 0)
						return g.Altura;
					return g.ListaCampos.GetMaxHeight() + 3;
			}
			return 0;
		}

		/// <summary>
		/// Starts from this list's tallest half font size plus three, and raises it to any larger
		/// half letter size among the previous group's fields. For example, 4 + 3 = 7 against a
		/// size 16 field (8) gives 8.
		/// </summary>
		private static Int32 GetHeightLastGrupo(Business.Relatorios.IGrupo g, Business.Relatorios.ICampoList cl)
		{
			if(g.Altura != 0) return g.Altura;
			Business.Relatorios.ICampo c;
			int altura_atual = cl.GetMaxHeight() + 3;
			for (int i = 0; i < g.ListaCampos.Count; i++)
			{
				c = g.ListaCampos[i] as Business.Relatorios.ICampo;
				if(altura_atual < c.IFonteCampo.TamanhoLetra / 2)
					altura_atual = c.IFonteCampo.TamanhoLetra / 2;
			}
			return altura_atual;
		}
	}
}
