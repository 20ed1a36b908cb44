/*
 * Two report group kinds: Codigo (0) and Query (1).
 */
namespace QuabeLor.SIGE3.Reports.FormFilter.Classes {
	public enum ReportGrupoTipos {
		Codigo = 0,
		Query = 1,
	}
}
