/*
 * Date-limit period kinds, plus From/To markers for filter date bounds.
 */
namespace QuabeLor.SIGE3.Reports.FormFilter {
	public enum DataLimitsTipos {
		Anual = 0,
		Mensal = 1,
		Semanal = 2,
		Diário = 3,
		EntreDatas = 4,
		MesAnoFixo = 5,
	}

	public enum DateTimeTypes {
		From = 0,
		To = 1,
	}
}
