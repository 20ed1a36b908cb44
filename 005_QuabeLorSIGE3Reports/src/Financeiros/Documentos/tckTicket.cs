/*
 * Declares the internal class tckTicket, which has no members.
 */
using QuabeLor.Business.Relatorios;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
	internal class tckTicket
	{
	}
}
