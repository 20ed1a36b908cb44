/*
 * Print-kind values, where Todas shares value 0 with Normal.
 */
namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos {
	public enum TipoEmpressao {
		Normal = 0,
		Original = 1,
		Outras = 2,
		Todas = Normal,
	}
}
