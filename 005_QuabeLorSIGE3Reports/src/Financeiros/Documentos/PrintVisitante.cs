/*
 * Prints a visitor pass from an access-control result: school name, date and time, place, and,
 * when a user is attached, visitor name, reason, notes and a labelled space for the person
 * visited. Print stores its arguments in static fields and prints an empty list, so
 * PrintPageHeader draws everything and the other overrides draw nothing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

using QuabeLor.Business;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Entidades;
using QuabeLor.Data.Sige3;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Config;

using BusinessLayer;
using QuabeLor.Strings;

using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
	public class PrintVisitante : SIGETicketList
	{
		/// <summary>
		/// Static, so each Print call replaces the values of the previous one before the header
		/// reads them.
		/// </summary>
		private static AccessResults _AccessResults;
		private static string _Motivo;
		private static string _Obs;

		public PrintVisitante(ReportSettings settings, bool UsaDriverPos) : base(settings, "", UsaDriverPos, false, 1)
		{
		}

		public static void Print(AccessResults res, string Motivo, string Obs, ReportSettings settings)
		{
			_AccessResults = res;
			_Motivo = Motivo;
			_Obs = Obs;

			PrintVisitante rpt = new PrintVisitante(settings, CalteviaApplication.SIGE.Gestor.Params.UtilizaDriverPOS);
			rpt.Print(new List<object>());
		}

		protected override void PrintPageHeader(Ticket draw)
		{
			Escola escola = Escola.Get(null);

			draw.MoveR(0, 2);

			draw.FontSet(8, FontStyle.Bold);
			draw.TextCL(0, xx, 4, escola.Nome);

			draw.Line();

			draw.FontSet(FontStyle.Regular);
			draw.Text(0, xx / 2, 3, CalteviaResources.Data + ": " + QuabeLor.CalteviaConv.DateToStr(_AccessResults.Data, ""));
			draw.TextRL(xx / 2, xx / 2, 3, CalteviaResources.Hora + ": " + QuabeLor.CalteviaConv.TimeToStr(_AccessResults.Data));

			draw.MoveR(0, 2);

			// Uses the linked place's name, or the access point name when no place is linked.
			string Local = "";

			if (_AccessResults.Local != null)
				Local = _AccessResults.Local.Nome;
			else
				Local = _AccessResults.AcessoPontoNome;
			
			draw.TextL(1, xx, 3, CalteviaResources.Local + ": " + Local);

			Utilizador ut = _AccessResults.Ut;

			// Without a user the ticket ends after the place row.
			if (ut != null)
			{
				draw.Line();

				draw.TextL(0, xx, 3, CalteviaResources.Visitante + ": " + ut.Nome);

				draw.Line();

				draw.TextL(0, xx, 3, CalteviaResources.Motivo + ": " + _Motivo);
				draw.TextL(0, xx, 3, CalteviaResources.Obs + ": " + _Obs);
				// Empty 4-unit rows leave blank space around the separator and the visited label.
				draw.TextCL(0, xx, 4, "");

				draw.TextCL(0, xx, 4, "");
				draw.Line();
				draw.TextCL(0, xx, 4, CalteviaResources.Visitado);
				draw.TextCL(0, xx, 4, "");
			}
		}
		protected override void PrintParam(Ticket draw)
		{
			// Don't do anything here.
		}
		protected override void PrintTableHeader(Ticket draw)
		{
			// Don't do anything here.
		}
		protected override void PrintTableFooter(Ticket draw)
		{
			// Don't do anything here.
		}

		protected override void PrintTableLine(object line, Ticket draw)
		{
		}
	}
}
