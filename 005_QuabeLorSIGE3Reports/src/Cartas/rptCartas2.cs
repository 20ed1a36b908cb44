/*
 * Copies the letter's RTF text into a new ExRichTextBox and saves it as an RTF file at a fixed
 * path on the C: drive.
 */
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Print;
using QuabeLor.RTB;

namespace QuabeLor.SIGE3.Reports.Cartas
{
	public class rptCartas2
	{
		QuabeLor.Business.PreInscricoes.PICarta _carta;
		QuabeLor.Business.PreInscricoes.PIUtilizador _utilizador;

		public rptCartas2(QuabeLor.Business.PreInscricoes.PICarta carta, QuabeLor.Business.PreInscricoes.PIUtilizador utilizador)
		{
			_carta = carta;
			_utilizador = utilizador;
		}
		public void print(ReportSettings rs)
		{
			ExRichTextBox ss = new ExRichTextBox();
			ss.AppendRtf(_carta.Texto);
			ss.SaveFile(@"c:\teste2.rtf");
		}
	}
}
