/*
 * Status codes are bit patterns: TampaAbertaSemPapel (0x400090) is TampaAberta (0x400080) OR
 * SemPapel (0x000090).
 */
namespace QuabeLor.Print.Status
{
	public enum PrinterStatusTipo
	{
		Online = 0x000000,
		TampaAberta = 0x400080,
		SemPapel = 0x000090,
		TampaAbertaSemPapel = 0x400090,
		Imprimindo = 0x000400,
		Inicializando = 0x008000,
		ManualFeed = 0x0000A0,
		Offline = 0x001000,
		Processing = 0x004000
	}
}
