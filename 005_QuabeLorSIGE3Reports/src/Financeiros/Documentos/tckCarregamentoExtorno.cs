/*
 * Declares the internal class tckCarregamentoExtorno, which has no members.
 */
using QuabeLor.Business.Relatorios;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
	internal class tckCarregamentoExtorno
	{
	}
}
