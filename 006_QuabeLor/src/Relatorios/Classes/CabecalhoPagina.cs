/*
 * Draws the variants of the page header (company data, logo and report title) and records the
 * height each one took in static fields, which the Tamanho properties expose. Each Imprimir method
 * measures from its starting y0 to its final y0 and stores that difference, so a property read
 * before the matching method has run returns the initial value. The fields are static, so every
 * report in the process shares the last stored heights.
 */
using System;
using QuabeLor.Strings;
using QuabeLor.Print;

namespace QuabeLor.Relatorios.Classes
{
	/// <summary>
	/// Descrição resumida de CabecalhoPagina.
	/// </summary>
	public class CabecalhoPagina
	{
		/// <summary>
		/// Initial values returned until the matching print method overwrites them.
		/// _tamanhonormalsemdescricao is only read, never assigned, so it keeps 26.
		/// </summary>
		private static Int32 _tamanhonormal = 20;
		private static Int32 _tamanhorelatorio = 32;
		private static Int32 _tamanhonormalsemdescricao = 26;
		private static Int32 _tamanhorlogo = 20;
		private static Int32 _tamanhomeio = 35;
		private static Int32 _tamanhoesquerda = 26;

		public static void ImprimirNormal(Business.Relatorios.IRelatorio r, IDraw draw, int x0, int y0, int xx, Business.IInfoEmpresa info)
		{
			// Trace: 5 for the name, 5 after the rule and 6 for the title row make 16; with the 4
			// units of margin the stored height is 20, the same as the initial value.
			int old = y0;
			draw.FontSet(13, System.Drawing.FontStyle.Bold);
			draw.TextVC(x0, y0, 100, 5, info.Nome);
			y0 += 5;

			draw.Line(x0, y0, xx, 0, new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.Silver)));

			y0 += 5;

			draw.FontSet(11, System.Drawing.FontStyle.Bold);
			// The group name sits in a 50 unit silver box, and the report name uses the rest of
			// the width xx.
			draw.Fill(new System.Drawing.SolidBrush(System.Drawing.Color.Silver), x0, y0, 50, 6);
			draw.TextVC(x0, y0 + 1, 50, 5, Translator.Translate(r.GrupoRelatorioNome, true));
			draw.TextVC(x0 + 50, y0 + 1, xx - 50, 5, Translator.Translate(r.Nome, true));
			y0 += 6;
			draw.Line(x0, y0, xx, 0, new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.Silver)));

			// Leaves the font at size 7 regular for whatever is drawn next.
			draw.FontSet(7, System.Drawing.FontStyle.Regular);

			_tamanhonormal = y0 - old + 4;
		}

		public static Int32 TamanhoNormal
		{
			get
			{
				return _tamanhonormal;
			}
		}

		public static Int32 TamanhoRelatorio
		{
			get
			{
				return _tamanhorelatorio;
			}
		}

		public static Int32 TamanhoNormalSemDescricao
		{
			get
			{
				return _tamanhonormalsemdescricao;
			}
		}

		public static Int32 TamanhoLogo
		{
			get
			{
				return _tamanhorlogo;
			}
		}

		internal static void ImprimirRelatorio(Business.Relatorios.IRelatorio r, IDraw draw, int x0, int y0, int xx, Business.IInfoEmpresa info)
		{
			int old = y0;
			// The logo is 55 by 20, anchored to the right edge of the width xx.
			draw.Bitmap(x0 + xx - 55, y0, 55, 20, info.Image);

			draw.FontSet(10, System.Drawing.FontStyle.Bold);
			draw.TextVC(x0, y0, 100, 5, info.Nome);
			y0 += 5;
			draw.FontSet(8, System.Drawing.FontStyle.Regular);
			// Line breaks in the address are turned into spaces so it fits on one text line.
			draw.TextVC(x0, y0, 100, 3, info.Morada.Replace('\n', ' '));
			y0 += 3;
			draw.TextVC(x0, y0, 100, 3, MioResources.Tel_ + info.Telefone + "     " + MioResources.Fax_ + info.Fax);
			y0 += 3;
			draw.TextVC(x0, y0, 100, 3, MioResources.NCont_ + " " + info.NIF);
			y0 += 3;

			// Depending on the TestMeasure result, email and web go on two lines or share one.
			// Each path gives a different stored height: 38 when they are split and 35 when they
			// share a line.
			if (draw.TestMeasure(100, info.Web + "     " + info.Email))
			{
				draw.TextVC(x0, y0, 100, 3, info.Email);
				y0 += 3;
				draw.TextVC(x0, y0, 100, 3, info.Web);
				y0 += 3;
			}
			else
				draw.TextVC(x0, y0, 100, 3, info.Web + "     " + info.Email);

			y0 += 3;
			y0 += 5;

			draw.Fill(new System.Drawing.SolidBrush(System.Drawing.Color.Silver), x0, y0, 50, 6);
            draw.FontSet(11, System.Drawing.FontStyle.Bold);
			draw.TextVC(x0, y0 + 1, 50, 5, r.GrupoRelatorioNome);
			draw.TextVC(x0 + 50, y0 + 1, xx - 50, 5, r.Nome);
			y0 += 6;
			draw.Line(x0, y0, xx, 0, new System.Drawing.Pen(new System.Drawing.SolidBrush(System.Drawing.Color.Silver)));

			draw.FontSet(7, System.Drawing.FontStyle.Regular);

			// Stores into the same field that ImprimirNormalSemDescricao also overwrites.
			_tamanhorelatorio = y0 - old + 4;
		}

		internal static void ImprimirNormalSemDescricao(Business.Relatorios.IRelatorio r, IDraw draw, int x0, int y0, int xx, Business.IInfoEmpresa info)
		{
			int old = y0;
			// Same company block as ImprimirRelatorio, but without the title row. Trace: 5 + 3 + 3
			// + 3 + 3 + 5 = 22, plus 4 gives 26.
			draw.Bitmap(x0 + xx - 55, y0, 55, 20, info.Image);

			draw.FontSet(10, System.Drawing.FontStyle.Bold);
			draw.TextVC(x0, y0, 100, 5, info.Nome);
			y0 += 5;
			draw.FontSet(8, System.Drawing.FontStyle.Regular);
			draw.TextVC(x0, y0, 100, 3, info.Morada);
			y0 += 3;
			draw.TextVC(x0, y0, 100, 3, "Tel.: " + info.Telefone + "     Fax: " + info.Fax);
			y0 += 3;
			draw.TextVC(x0, y0, 100, 3, "N.º Cont.: " + info.NIF);
			y0 += 3;
			draw.TextVC(x0, y0, 100, 3, info.Web + "     " + info.Email);
			y0 += 3;
			y0 += 5;

			_tamanhorelatorio = y0 - old + 4;
		}

		/// <summary>
		/// The logo is centered in a 175 by 20 box. Trace: 10 + 20 + 3 + 3 + 3 + 3 + 5 = 47, stored
		/// without the 4 unit margin used by the other methods.
		/// </summary>
		public static void ImprimiraoMeio(Business.Relatorios.IRelatorio r, IDraw draw, int x0, int y0, int xx, Business.IInfoEmpresa info)
		{
			int old = y0;
			draw.FontSet(10, System.Drawing.FontStyle.Bold);
			// Ten units of top space before the centered logo, counted in the stored height.
			y0 += 10;
			draw.Bitmap(x0, y0, 175, 20, info.Image, Business.Relatorios.Enums.Alinhamento.Center, Business.Relatorios.Enums.Alinhamento.Center);
			y0 += 20;
			draw.FontSet(8, System.Drawing.FontStyle.Regular);
			draw.TextVC(x0, y0, 100, 3, info.Morada);
			y0 += 3;
			draw.TextVC(x0, y0, 100, 3, "Tel.: " + info.Telefone + "     Fax: " + info.Fax);
			y0 += 3;
			draw.TextVC(x0, y0, 100, 3, "N.º Cont.: " + info.NIF);
			y0 += 3;
			draw.TextVC(x0, y0, 100, 3, info.Web + "     " + info.Email);
			y0 += 3;
			y0 += 5;

			draw.FontSet(7, System.Drawing.FontStyle.Regular);

			_tamanhomeio = y0 - old;
		}

		public static Int32 TamanhoMeio
		{
			get
			{
				return _tamanhomeio;
			}
		}

		public static Int32 TamanhoEsquerda
		{
			get
			{
				return _tamanhoesquerda;
			}
		}

		internal static void ImprimiraoEsquerda(Business.Relatorios.IRelatorio r, IDraw draw, int x0, int y0, int xx, Business.IInfoEmpresa info)
		{
			int old = y0;
			draw.Bitmap(x0 , y0, 55, 20, info.Image);

			draw.FontSet(10, System.Drawing.FontStyle.Bold);
			// The text block starts 22 units down, below the 20 unit logo, while y0 tracks only
			// the text lines, so the 22 is added to the stored height.
			draw.TextVC(x0, y0 + 22, 100, 5, info.Nome);
			y0 += 5;
			draw.FontSet(8, System.Drawing.FontStyle.Regular);
			draw.TextVC(x0, y0 + 22, 100, 3, info.Morada);
			y0 += 3;
			draw.TextVC(x0, y0 + 22, 100, 3, "Tel.: " + info.Telefone + "     Fax: " + info.Fax);
			y0 += 3;
			draw.TextVC(x0, y0 + 22, 100, 3, "N.º Cont.: " + info.NIF);
			y0 += 3;
			draw.TextVC(x0, y0 + 22, 100, 4, info.Web + "     " + info.Email);
			y0 += 3;
			y0 += 5;

			draw.FontSet(7, System.Drawing.FontStyle.Regular);

			// Trace: the text lines add 5 + 3 + 3 + 3 + 3 + 5 = 22; with the 22 unit logo offset
			// and 4 of margin the stored height is 48.
			_tamanhoesquerda = y0 - old + 22 + 4;
		}

		/// <summary>
		/// Draws only the logo; its stored height is 5 + 4 = 9, even though the logo is drawn 20
		/// units tall.
		/// </summary>
		internal static void ImprimiraoSoLogo(Business.Relatorios.IRelatorio r, IDraw draw, int x0, int y0, int xx, Business.IInfoEmpresa info)
		{
			int old = y0;
			draw.Bitmap(x0, y0, 55, 20, info.Image);
			draw.FontSet(10, System.Drawing.FontStyle.Bold);
			y0 += 5;
			draw.FontSet(7, System.Drawing.FontStyle.Regular);
			_tamanhorlogo = y0 - old + 4;
		}
	}
}
