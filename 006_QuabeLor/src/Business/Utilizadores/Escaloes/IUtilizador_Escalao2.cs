/*
 * A user's bracket data: a meal bracket for a date, an alternative bracket and a WeekBool week.
 */
using System;

namespace QuabeLor.Business.Utilizadores.Escaloes
{
	public interface IUtilizador_Escalao2
	{
		QuabeLor.Business.Escaloes.ItblEscalaoRefeicao GetEscalao(DateTime dt);
		ItblEscaloes GetEscalaoAlternativo();
		WeekBool Week
		{
			get;
		}
	}
}
