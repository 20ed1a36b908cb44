using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using QuabeLor.Print;
using QuabeLor.Print.Reports;

namespace QuabeLor.Print.Reports
{
	/// <summary>
	/// Classe para impressão de listas agrupadas.
	/// </summary>
	public abstract class RptListGroups
	{
		ReportSettings _settings;
		string _nome;

		/// <summary>
		/// Inicia uma nova instacia da classe.
		/// </summary>
		/// <param name="settings">Configuração de impressão.</param>
		/// <param name="nome">Nome do relatório.</param>
		public RptListGroups(ReportSettings settings, string nome)
		{
			_settings = settings;
			_nome = nome;
		}

		/// <summary>
		/// Parametros de impressão.
		/// </summary>
		public ReportSettings ReportSettings { get { return _settings; } }

		/// <summary>
		/// Nome da lista.
		/// </summary>
		public string Nome { get { return _nome; } }

		#region Métodos que devem ser sobreescritas

		/// <summary>
		/// Retorna a sublista para um item de uma lista.
		/// </summary>
		/// <param name="item">Um item de uma lista.</param>
		/// <returns>A sublista ou null se não houver.</returns>
		public abstract List<object> GetSubList(object item);

		/// <summary>
		/// Imprime cabeçalho da página.
		/// </summary>
		public abstract void PrintPageHeader(int y);

		/// <summary>
		/// Imprime o rodapé da página.
		/// </summary>
		public abstract void PrintPageFooter(int y);

		/// <summary>
		/// Retorna a altura do cabeçalho da página.
		/// </summary>
		/// <returns>Altura em milimetros.</returns>
		public abstract int GetPageHeaderHeight();

		/// <summary>
		/// Retorna a altura do rodapé da página.
		/// </summary>
		/// <returns>Altura em milimetros.</returns>
		public abstract int GetPageFooterHeight();

		/// <summary>
		/// Imprime o cabeçalho de uma tabela.
		/// </summary>
		/// <param name="level">Nivel da tabela.</param>
		/// <param name="parentLine">Registro pai.</param>
		/// <param name="y">Coordenada y.</param>
		public abstract void PrintTableHeader(int level, object parentLine, int y);

		/// <summary>
		/// Imprime o rodapé de uma tabela.
		/// </summary>
		/// <param name="level">Nivel da tabela.</param>
		/// <param name="parentLine">Registro pai.</param>
		/// <param name="y">Coordenada y.</param>
		public abstract void PrintTableFooter(int level, object parentLine, int y);

		/// <summary>
		/// Imprime uma linha de uma tabela.
		/// </summary>
		/// <param name="level">Nivel da tabela.</param>
		/// <param name="line">Linha da tabela.</param>
		/// <param name="y">Coordenada y.</param>
		public abstract void PrintTableLine(int level, object line, int y);

		/// <summary>
		/// Retorna a altura do cabeçalho de uma tabela.
		/// </summary>
		/// <param name="level">Nivel da tabela.</param>
		/// <param name="parentLine">Registro pai.</param>
		/// <returns>Altura em milimetros.</returns>
		public abstract int GetTableHeaderHeight(int level, object parentLine);

		/// <summary>
		/// Retorna a altura do rodapé de uma tabela.
		/// </summary>
		/// <param name="level">Nivel da tabela.</param>
		/// <param name="parentLine">Registro pai.</param>
		/// <returns>Altura em milimetros.</returns>
		public abstract int GetTableFooterHeight(int level, object parentLine);

		/// <summary>
		/// Retorna a altura de uma linha de uma tabela.
		/// </summary>
		/// <param name="level">Nivel da tabela.</param>
		/// <param name="line">Linha da tabela.</param>
		/// <returns>Altura em milimetros.</returns>
		public abstract int GetTableLineHeight(int level, object line);
		#endregion

		// Atributos de impressão.
		protected int page = 0;
		/// <summary>
		/// Same unit as the heights returned by the overridden methods, which are documented as
		/// millimetres.
		/// </summary>
		protected int pageHeight = 290;
		protected bool lastPage = false;

		// Raiz da lista.
		private List<ListRow> list;
		private ListRow row;

		private int Index1;

		protected Draw draw;
		private PrintDocument pd;

		#region List methods

		// Cria uma lista de linhas.
		private List<ListRow> ConvertList(int level, List<object> lista)
		{
			if (lista == null) return null;
			else {
				List<ListRow> list = new List<ListRow>();
				List<ListRow> subList;
				for (int i = 0; i < lista.Count; i++) {
					subList = ConvertList(level + 1, GetSubList(lista[i]));
					list.Add(new ListRow(level, lista[i], subList));
				}

				return list;
			}
		}

		#endregion

		/// <summary>
		/// Imprime o relatório.
		/// </summary>
		public void Print(List<object> lista)
		{
			// Sublists are expanded eagerly and recursively, so GetSubList is called once for
			// every item at every level before printing starts.
			list = ConvertList(0, lista);

			// Synthetic root at level 0 with a null record; its children are also level 0, so the
			// top table header and footer are printed per page instead.
			row = new ListRow(0, null, list);

			pd = new PrintDocument();
			pd.PrinterSettings = ReportSettings.GetPrinterSettings(_settings);
			pd.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);

			// Index1 is reset here but not read by the shown print engine.
			Index1 = 0;

			PrintPreview.Run(pd, _settings);
		}

		#region Print Engine

		// Contrução da página.
		private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			int y = 0;

			// page and lastPage are protected so overrides can print page numbers and closing
			// content.
			page++;

			lastPage = IsLastPage();

			// A new Draw is created for each page because each PrintPage call brings its own
			// Graphics.
			draw = new Draw(e.Graphics, true);

			PrintPageHeader(y);
			y += GetPageHeaderHeight();
			PrintTableHeader(0, null, y);
			y += GetTableHeaderHeight(0, null);

			while (PrintNextLine(row, ref y) == PrintLineResult.Ok) ;

			PrintTableFooter(0, null, y);
			y += GetTableFooterHeight(0, null);
			PrintPageFooter(y);

			// HasMorePages follows lastPage alone, not whether rows remain to be printed.
			e.HasMorePages = !lastPage;
		}

		private enum PrintLineResult { Ok, DoNotFit, End }

		#region Private methods

		// Imprime a proxima linha.
		private PrintLineResult PrintNextLine(ListRow row, ref int y)
		{
			// The root row built by Print has no record of its own, so its line, header and footer
			// are marked printed and only its children are walked.
			if(row.row == null) { row.LinePrinted = true; row.HeaderPrinted = true; row.FooterPrinted = true; }

			if (!row.LinePrinted) return PrintLine(row, ref y);
			else {
				if (row.list != null) {
					// A group header is printed before any of its children; HeaderPrinted keeps it
					// from being repeated when the group spans pages.
					if (!row.HeaderPrinted) return PrintHeader(row, ref y);
					else if (row.Index < row.list.Count) {
						// Recursion descends one level per nesting; a child that returns DoNotFit
						// keeps Index unchanged so the same child resumes on the next page.
						PrintLineResult r = PrintNextLine(row.list[row.Index], ref y);
						// Index advances only once a child reports End, meaning that child is
						// finished; DoNotFit stops the page loop.
						if (r == PrintLineResult.End) { row.Index++; return PrintLineResult.Ok; }
						return r;
					}
					else {
						if (!row.FooterPrinted) return PrintFooter(row, ref y);
					}
				}

				// End is returned both for a finished row and for a row whose sublist is null, so
				// rows without children finish right after their line.
				return PrintLineResult.End;
			}
		}

		// Imprime o cabeçalho.
		private PrintLineResult PrintHeader(ListRow row, ref int y)
		{
			// Headers and footers of a group use level + 1, the level of its children, while the
			// line itself uses row.level.
			int h = GetTableHeaderHeight(row.level + 1, row.row);
			if (!LineFits(row, y, h)) return PrintLineResult.DoNotFit;
			else {
				PrintTableHeader(row.level + 1, row.row, y);
				y += h;
				row.HeaderPrinted = true;
				return PrintLineResult.Ok;
			}
		}

		// Imprime o rodapé.
		private PrintLineResult PrintFooter(ListRow row, ref int y)
		{
			int h = GetTableFooterHeight(row.level + 1, row.row);
			if (!LineFits(row, y, h)) return PrintLineResult.DoNotFit;
			else {
				PrintTableFooter(row.level + 1, row.row, y);
				y += h;
				row.FooterPrinted = true;
				return PrintLineResult.Ok;
			}
		}

		// Imprime uma linha.
		private PrintLineResult PrintLine(ListRow row, ref int y)
		{
			int h = GetTableLineHeight(row.level, row.row);
			if (!LineFits(row, y, h)) return PrintLineResult.DoNotFit;
			else {
				PrintTableLine(row.level, row.row, y);
				y += GetTableLineHeight(row.level, row.row);
				row.LinePrinted = true;
				return PrintLineResult.Ok;
			}
		}

		// Verifica se a impressão cabe na página.
		private bool LineFits(ListRow row, int y, int yy)
		{
			// Space is always reserved for the level 0 table footer and the page footer, so those
			// fit after the last line of every page. Example: y 250, h 10, footers 15 and 10 gives
			// 285 <= 290, so it fits.
			return y + yy + GetTableFooterHeight(0, null) + GetPageFooterHeight() <= pageHeight;
		}

		// Verifica se é a última página.
		private bool IsLastPage()
		{
			return true;
		}

		#endregion

		#endregion
	}
}
