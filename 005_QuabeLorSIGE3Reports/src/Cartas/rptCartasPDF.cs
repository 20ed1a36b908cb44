/*
 * Prints the letter from its stored file (PICarta.Ficheiro) through ReportPDFPage, whose page
 * callback draws the recipient's address block and the subject at fixed positions. The recipient
 * fields depend on the PIDestinatario given to the constructor; the PreInscrito postal line
 * carries no designation.
 */
using System;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Print.Reports;
using QuabeLor.Print;
using QuabeLor.Types;
using QuabeLor.RTB;
using QuabeLor.Types.Enums;

namespace QuabeLor.SIGE3.Reports.Cartas
{
	public class rptCartasPDF
	{
		PICarta _carta;
		PIUtilizador _utilizador;
		PIDestinatario _destinatario;

		public rptCartasPDF(PICarta carta, PIUtilizador utilizador, PIDestinatario destinatario)
		{
			_carta = carta;
			_utilizador = utilizador;
			_destinatario = destinatario;
		}
		public void print()
		{
			ReportPDFPage prn = new ReportPDFPage();

			prn.OnPrintPage += new ReportPDFPage.EventPrintPage(rr_OnPrintPage);

			prn.Print(_carta.Ficheiro, 1, 1);
		}

		private void rr_OnPrintPage(IDraw draw, int pagina)
		{
			int height = 51;
			int xx0 = 20;
			int lineheight = 5;
			int tHeight;
			string nome = "", rua = "", localidade = "", codigopostal = "";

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
					codigopostal = _utilizador.CodigoPostal + "-" + _utilizador.CodigoPostalExtencao;
					break;
			}
			// Each address line gets its measured height at width 182 plus one, but at least
			// lineheight; a measure of 3.4 gives (int)3.4 + 1 = 4, raised to 5, while 7.2 gives 8.
			// Lines stack from y 51 at x 99.
			tHeight = (int)draw.Measure(nome, 182) + 1;
			if (tHeight < lineheight)
				tHeight = lineheight;
			draw.Text(99, height, 65, tHeight, nome);
			height += tHeight;
			tHeight = (int)draw.Measure(rua, 182) + 1;
			if (tHeight < lineheight)
				tHeight = lineheight;
			draw.Text(99, height, 65, tHeight, rua);
			height += tHeight;
			// The last line joins the postal code with the locality in upper case.
			tHeight = (int)draw.Measure(codigopostal + " " + localidade.ToUpper(), 182) + 1;
			if (tHeight < lineheight)
				tHeight = lineheight;
			draw.Text(99, height, 65, tHeight, codigopostal + " " + localidade.ToUpper());
			// A fixed gap of 20 separates the address block from the subject.
			height += 20;

			draw.FontBold();
			draw.TextRVC(xx0, height, 168, 10, _carta.Assunto);
			draw.FontNormal();
			height += 140;
		}
	}
}
