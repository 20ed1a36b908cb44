/*
 * Prints a ticket saying a cash-machine operation could not pay out its change, with the date,
 * workstation name, operation ID and the amount still owed. Print passes an empty list, so all
 * content is drawn in the page header and the table overrides draw nothing.
 */
using System.Collections.Generic;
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
using QuabeLor.Business.Produtos;
using QuabeLor.Hardware;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using QuabeLor.Print;

using BusinessLayer;
using QuabeLor.Hardware.Ethernets.CashDro;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos.CashDro
{
	public class PrintTroco : SIGETicketList
	{
		/// <summary>
		/// Result of the cash-machine operation, read only by PrintPageHeader.
		/// </summary>
		CashDroResult _cashDroResult;

		public PrintTroco(ReportSettings settings, bool UsaDriverPos, CashDroResult cashDroResult)
			: base(settings, "", UsaDriverPos, false, 1)
		{
			_cashDroResult = cashDroResult;
		}

		public static void Print(ReportSettings settings, CashDroResult cashDroResult)
		{
			// The POS driver choice is read from the manager parameters on each call.
			PrintTroco rpt = new PrintTroco(settings, CalteviaApplication.SIGE.Gestor.Params.UtilizaDriverPOS, cashDroResult);
			rpt.Print(new List<object>());
		}

		protected override void PrintPageHeader(Ticket draw)
		{
			draw.FontSet(8, FontStyle.Bold);
			draw.TextCL(0, xx, 4, "Troco não disponível");
		 
			draw.FontSet(FontStyle.Regular);

			// Each row draws its value right-aligned and then its label left-aligned across the
			// same width xx.
			draw.TextR(0, xx, 3, _cashDroResult.Data, false);
			draw.TextL(0, xx, 3, "Data: " );

			draw.TextR(0, xx, 3, Sige3AppBase.Info.Computer.Nome, false);
			draw.TextL(0, xx, 3, "Posto: ");

			draw.TextR(0, xx, 3, _cashDroResult.OperationID.ToString(), false);
			draw.TextL(0, xx, 3, "ID da operação: ");

			draw.Line();

			// The amount owed back is what was paid in, minus the sale total, minus what was
			// already paid out. For example, 20 in, 12.50 total and 5 out gives 2.5 €.
			draw.TextR(0, xx, 3, (_cashDroResult.TotalIn - _cashDroResult.Total - _cashDroResult.TotalOut).ToString("0.##") + " €", false);
			draw.TextL(0, xx, 3, "Valor: ");
		}

		protected override void PrintTableHeader(Ticket draw)
		{
			// Don't do anything here.
		}
		protected override void PrintTableFooter(Ticket draw)
		{
			// Don't do anything here.
		}

		/// <summary>
		/// Gets no rows, because Print supplies an empty list.
		/// </summary>
		protected override void PrintTableLine(object line, Ticket draw)
		{
		}
	}
}
