/*
 * Prints product voucher tickets for a sale document. The static Print keeps lines whose product
 * is set, is not a kit and has no parent product. It splits them into tickets by the
 * ImprimePreVendaTipos value and calls the base Print once per ticket with its own barcode. For
 * each ticket PrintPageHeader draws the logo and school name, then PrintParam adds document
 * details, barcode and column titles, and PrintTableLine draws each line. Documents from a demo
 * series print as training, with a sample company name instead of logo and school name.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Entidades;
using QuabeLor.Data.Sige3;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Config;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Produtos;
using QuabeLor.Hardware;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using QuabeLor.Print;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;

using BusinessLayer;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
	/// <summary>Impressão de senhas de produtos - Saídas de stock como: uma senha para um conjunto de produtos </summary>
	public class PrintVendaProdutos : SIGETicketList
	{
		/// <summary>
		/// When false, PrintParam may mark the ticket as a second copy.
		/// </summary>
		bool _isFisrtTime;
		ImprimePreVendaTipos _tipos;
		Documento _doc;
		/// <summary>
		/// Barcode text that already carries the numeric type suffix added in Print.
		/// </summary>
		string _CodigodeBarras;

		public PrintVendaProdutos(ReportSettings settings, bool UsaDriverPos, ImprimePreVendaTipos tipos, string CodigodeBarras, bool isformacao, bool isFisrtTime)
			: base(settings, "Senhas", UsaDriverPos, isformacao, 1)
		{
			_tipos = tipos;
			_CodigodeBarras = CodigodeBarras;
			_isFisrtTime = isFisrtTime;
		}

		public Documento Doc{ set { _doc = value; } }
		
		public static void Print(Documento doc, ReportSettings settings, ImprimePreVendaTipos tipos, string CodigodeBarras, bool isFisrtTime)
		{
			DocumentoLinhaList linhas;

			bool demo = false;
			
			// A document without a series counts as not demo.
			if(doc.Serie != null)
				demo = doc.Serie.Demo;
			
			// The barcode is the given code followed by the enum's number, so code "ABC" with a
			// type whose value is 2 gives "ABC2".
			PrintVendaProdutos rpt = new PrintVendaProdutos(settings, CalteviaApplication.SIGE.Gestor.Params.UtilizaDriverPOS, tipos, CodigodeBarras + ((int)tipos).ToString(), demo, isFisrtTime);
			rpt._doc = doc;

			// Client tickets with a code print one ticket per incremental-delivery detail of each
			// kept line, barcoded with that detail's ID and holding one row of quantity 1; the
			// ticket built above is not printed in this branch.
			if (tipos == ImprimePreVendaTipos.Cliente && rpt._doc != null && !string.IsNullOrEmpty(CodigodeBarras))
			{
				for (int j = 0; j < rpt._doc.Linhas.Count; j++)
				{
					if (rpt._doc.Linhas[j].Produto != null && rpt._doc.Linhas[j].Produto.Tipo != ProdutoTipos.Kit)
					{
						for (int i = 0; i < rpt._doc.Linhas[j].EntregaIncrementalDetalhes.Count; i++)
						{
							if (rpt._doc.Linhas[j].ParentProduto == null)
							{
								if (rpt._doc.Serie != null)
									demo = rpt._doc.Serie.Demo;

								DocumentoLinha op = rpt._doc.Linhas[j];
								
								rpt = new PrintVendaProdutos(settings, CalteviaApplication.SIGE.Gestor.Params.UtilizaDriverPOS, tipos, op.EntregaIncrementalDetalhes[i].ID.ToString() + ((int)tipos).ToString(), demo, isFisrtTime);
								rpt._doc = doc;
								linhas = new DocumentoLinhaList(Sige3AppBase.Database);

								DocumentoLinha l = rpt._doc.Linhas[j].Clone();

								l.Quant = 1.0;

								linhas.Add(l);

								rpt.Print(linhas.AsGeneric);
								
							}
						}
					}
				}
			}
			else
			{
				// Other types, or a client print without a code, keep lines by the same test and
				// group them by type below.
				linhas = new DocumentoLinhaList(Sige3AppBase.Database);

				for (int i = 0; i < rpt._doc.Linhas.Count; i++)
				{
					if (rpt._doc.Linhas[i].Produto != null && rpt._doc.Linhas[i].Produto.Tipo != ProdutoTipos.Kit && rpt._doc.Linhas[i].ParentProduto == null)
					{
						DocumentoLinha linha;
						switch (tipos)
						{
							case ImprimePreVendaTipos.PrintCopyLaboratorio:
								// One ticket per source line with one row per unit; the loop runs
								// while j < Quant, so 2.5 gives three rows and 0 gives none, and
								// clearing starts the next line on a fresh ticket.
								for (int j = 0; j < rpt._doc.Linhas[i].Quant; j++)
								{
									linha = rpt._doc.Linhas[i].Clone();
									linha.Quant = 1;
									linhas.Add(linha);
								}
								if (linhas.Count > 0)
									rpt.Print(linhas.AsGeneric);
								linhas.Clear();
								break;
							case ImprimePreVendaTipos.Cliente:
								// One ticket per unit: quantity 3 prints three tickets, each with
								// a single row of 1.
								for (int j = 0; j < rpt._doc.Linhas[i].Quant; j++)
								{
									linha = rpt._doc.Linhas[i].Clone();
									linha.Quant = 1;
									linhas.Add(linha);
									if (linhas.Count > 0)
										rpt.Print(linhas.AsGeneric);
									linhas.Clear();
								}
								break;
							case ImprimePreVendaTipos.PrintCopyLaboratorioProduto:
								// Unit rows from all lines build up into one ticket printed after
								// the loop.
								for (int j = 0; j < rpt._doc.Linhas[i].Quant; j++)
								{
									linha = rpt._doc.Linhas[i].Clone();
									linha.Quant = 1;
									linhas.Add(linha);
								}
								break;
							default:
								// Other types keep each line with its quantity, all on one ticket.
								linha = rpt._doc.Linhas[i].Clone();
								linhas.Add(linha);
								break;
						}
					}
				}

				// The two types that already printed inside the loop are excluded, and nothing
				// prints when no line was kept.
				if(tipos != ImprimePreVendaTipos.PrintCopyLaboratorio && tipos != ImprimePreVendaTipos.Cliente)
					if (linhas.Count > 0)
						rpt.Print(linhas.AsGeneric);
			}
		}

		protected override void PrintPageHeader(Ticket draw)
		{
			int w = CalteviaApplication.SIGE.Params.Documento.TicketLogoWidth;
			int h = CalteviaApplication.SIGE.Params.Documento.TicketLogoHeight;
			// t is the height of the name row: 4 without a logo, half the logo height beside one.
			int t = 4;

			if (!IsFormacao)
			{
				if (CalteviaApplication.SIGE.Params.Documento.TicketUseLogo)
				{
					int h2 = h / 2;
					draw.Bitmap(0, 0, w, h, Escola.Get(_doc.Entidade).Image);
					t = h2;
				}
				else
					w = 0;

				// A logo at least half the ticket width leaves no room beside it, so the name
				// moves below at full width; with xx = 70 and w = 40, 40 >= 35 pushes it down.
				if (w >= xx / 2)
				{
					draw.MoveR(0, t);
					w = 0;
				}

				draw.FontSet(8, FontStyle.Bold);
				draw.TextL(w, xx - w, t, Escola.Get(_doc.Entidade).Nome);
			}
			else
			{
				draw.FontSet(8, FontStyle.Bold);
				draw.TextL(0, xx, 4, "Empresa Exemplo");
			}

			// Optional header text uses a row height of half its font size.
			if (CalteviaApplication.SIGE.Params.Documento.TicketHeaderText != "")
			{
				draw.Line();
				draw.FontSet(CalteviaApplication.SIGE.Params.Documento.TicketHeaderFontSize, FontStyle.Regular);
				draw.TextCL(0, xx, CalteviaApplication.SIGE.Params.Documento.TicketHeaderFontSize / 2, CalteviaApplication.SIGE.Params.Documento.TicketHeaderText);
			}

			// Moves past the rest of the logo height so later rows don't overlap it; with h = 20
			// and t = 10 it moves 10 more.
			if (t < h) draw.MoveR(0, h - t);
			draw.Line();

			PrintParam(draw);
		}

		protected override void PrintParam(Ticket draw)
		{
			if (!_isFisrtTime)
			{
				if (_doc.SegundaVia)
					draw.TextR(0, xx, 3, ("Segunda Via"), true);
			}

			draw.FontSet(8, FontStyle.Bold);
			draw.TextCL(0, xx, 4, "Senha de Produtos");
			draw.Line();

			draw.FontSet(FontStyle.Regular);
			// Angolan licences print a rectification note with the description; other regions
			// print the invoice number with ID.
			if (Licenca.Regiao == Regiao.Angola)
				draw.TextL(0, xx, 3, "Rectificação de " + _doc.Descricao);
			else
				draw.TextL(0, xx, 3, CalteviaResources.Referente_a + " " + _doc.InvoiceNoWithID);

			if (_doc.Utilizador != null)
			{
				draw.TextL(0, xx, 3, CalteviaResources.Nome + ": " + _doc.Utilizador.Nome);
				draw.TextL(0, xx, 3, CalteviaResources.Processo + ": " + _doc.Utilizador.Processo.ToString());
			}

			if (_doc.refUtilizadorClasse > 0)
			{
				draw.TextL(0, xx, 3, CalteviaResources.Classe + ": " + _doc.UtilizadorClasseNome);
			}

			draw.Text(0, xx / 2, 3, CalteviaResources.Data + ": " + QuabeLor.CalteviaConv.DateToStr(_doc.Data, ""));
			draw.TextRL(xx / 2, xx / 2, 3, CalteviaResources.Hora + ": " + QuabeLor.CalteviaConv.TimeToStr(_doc.Data));

			if (CalteviaApplication.SIGE.POS.Params.SenhaImprimeArmazem && _doc.Posto != null)
				draw.TextL(0, xx, 3, CalteviaResources.Armazem + ": " + _doc.Posto.Armazem.Nome);

			if (CalteviaApplication.SIGE.POS.Params.SenhaMostraUnidade && _doc.Posto != null)
			{
				draw.TextL(0, xx, 4, CalteviaResources.Unidade + ": " + _doc.Posto.LocalNome);
			}

			draw.FontSet(8, FontStyle.Bold);

			// Print always appends the type number, so an empty code with a one-digit type has
			// length 1 and gets a 2-unit gap instead of a barcode.
			if (_CodigodeBarras.Length > 1)
				draw.PrintCodigoBarras(_CodigodeBarras);
			else
				draw.MoveR(0, 2);

			// Column titles: quantity 10 wide, description xx - 25, price 15 at the right.
			draw.Text(0, 10, 4, CalteviaResources.Qtd);
			draw.Text(10, xx - 25, 4, CalteviaResources.Descricao);
			draw.TextRL(10 + xx - 25, 15, 4, CalteviaResources.Preco);
			draw.Line();
		}
		protected override void PrintPageFooter(Ticket draw)
		{
			// Don't do anything here.
		}

		protected override void PrintTableHeader(Ticket draw)
		{
			// Don't do anything here.
		}
		protected override void PrintTableFooter(Ticket draw)
		{
			draw.Line();
		}

		protected override void PrintTableLine(object line, Ticket draw)
		{
			DocumentoLinha l = (DocumentoLinha)line;

			// Client tickets may show a validity date from the shorter of the POS setting and the
			// product's own days.
			if (_tipos == ImprimePreVendaTipos.Cliente)
			{
				if (l.Produto != null && CalteviaApplication.SIGE.POS.Params.SenhaMostraValidadeProduto)
				{
					draw.FontSet(9, FontStyle.Bold);

					int dias = CalteviaApplication.SIGE.POS.Params.SenhaValidadeDias;
					if (l.Produto.ValidadeDias < dias)
					{
						dias = l.Produto.ValidadeDias;
					}

					// The document date counts as day one, so 3 days prints the date plus 2; 1 day
					// or less prints today's date.
					if(dias > 1)
						draw.TextCL(0, xx, 3, CalteviaResources.Data + ": " + QuabeLor.CalteviaConv.DateToStr(_doc.Data.AddDays(dias- 1), ""));
					else
						draw.TextCL(0, xx, 3, CalteviaResources.Hoje + ": " + QuabeLor.CalteviaConv.DateToStr(_doc.Data, ""));
				}
			}
			
			draw.FontSet(9, FontStyle.Regular);

			// The quantity is truncated, so 2.5 shows as 2.
			draw.Text(0, 10, 4, QuabeLor.CalteviaConv.ToStr((int)l.Quant));
			draw.Text(10, xx - 27, 4, l.Descricao);
			// Types that print one unit per row show the unit price with tax; other types show the
			// stored line total with tax.
			if (_tipos == ImprimePreVendaTipos.Cliente || _tipos == ImprimePreVendaTipos.PrintCopyLaboratorioProduto ||
				_tipos == ImprimePreVendaTipos.PrintCopyLaboratorio)
			{
				draw.TextRL(10 + xx - 27, 17, 4, QuabeLor.CalteviaConv.ToStr(l.PrecoComIva));
			}
			else
				draw.TextRL(10 + xx - 27, 17, 4, QuabeLor.CalteviaConv.ToStr(l.TotalComIvaGuardado));
		}

		
	}
}
