/*
 * Lists five element kinds; Texto is zero, the default value.
 */
namespace QuabeLor.Print.Tickets
{
	public enum OPOSTextTipos
	{
		Texto,
		Linha,
		Image,
		BarCode,
		Espacamento
	}
}
