/*
 * A meal record for a user on a date, tied by reference to class, bracket, school, school year,
 * canteen, period, product, user class and cycle, with booked and consumed counts, cost and fine.
 * It also carries the linked user, canteen, period and product, checks validity against one
 * canteen or a canteen list, returns its booking and exposes a read-only balance and restrictions
 * flag.
 */
using System;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Sige3.Utilizadores;


namespace QuabeLor.Business.Utilizadores.Refeicoes
{
	public interface IRefeicao
	{
        long ID { get; set; }
        long refUtilizador { get; set; }
        DateTime DataRefeicao { get; set; }
        long refTurma { get; set; }
        long refEscalao { get; set; }
        long refEstabelecimento { get; set; }
        long refAnoLectivo { get; set; }
        long refRefeitorio { get; set; }
        long refPeriodo { get; set; }
        long refProduto { get; set; }
        int RefeicoesMarcadas { get; set; }
        int RefeicoesConsumidas { get; set; }
        decimal CustoRefeicao { get; set; }
        bool IsMulta { get; set; }
        decimal ValorMulta { get; set; }
        long refUtilizadorClasse { get; set; }
        long IndetificadorRefeicao { get; set; }
        long refCiclo { get; set; }

        ItblUtilizador Utilizador { get; set; }
        ItblRefeitorio Refeitorio { get; set; }
        ItblRefeicaoPeriodo Periodo { get; set; }
        ItblProduto Produto { get; set; }

        bool IsValid(ItblRefeitorioList refeitorios);
        bool IsValid(ItblRefeitorio refeitorio);

        IRefeicaoHistorico GetMarcacao();

        int Saldo { get; }

        bool RestricoesAsBool { get; }

	}
}
