/*
 * A user with meals: GetRefeicoes takes a card that defaults to null, GetRefeicoesConsumir lists
 * meals for a period, canteens, product and date, plus a multiple-meals flag, a dated meal bracket
 * and a shift reference.
 */
using System;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Sige3.Utilizadores;



namespace QuabeLor.Business.Utilizadores.Refeicoes
{
	public interface IUtilizador_WithRefeicoes
	{

		IUtilizador_Refeicoes GetRefeicoes(ItblCartao cartao = null);
        IRefeicaoList1 GetRefeicoesConsumir(ItblRefeicaoPeriodo periodo, ItblRefeitorioList refeitorios, ItblProduto produto, DateTime data);
        bool RefeicoesMultiplas { get; set; }
        ItblEscalaoRefeicao GetEscalaoRefeicao(DateTime dt);

        long refTurno { get; set; }

	}
}
