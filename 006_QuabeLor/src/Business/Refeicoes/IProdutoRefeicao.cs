/*
 * Describes one Refeicao on sale, with its agenda, refeitorios, period, product, rule, Data and
 * Now. The GetPrecoRefeicao overloads price it from an escalao and an optional isMulta flag, or
 * from a user account, two price-type tables and a class ID. GetEscalaoRefeicao finds the escalao
 * for a user or an account. The IsTheSame overloads match the meal by object, by date and period,
 * or by date, period and product.
 */
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Interfaces;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores.Refeicoes;
using System;
namespace QuabeLor.Business.Refeicoes
{
    public interface IProdutoRefeicao
    {
        ItblRefeicaoAgenda Agenda { get; }

        ItblRefeitorioList Refeitorios { get; }

        ItblRefeicaoPeriodo Periodo { get; }

        ItblProduto Produto { get; }

        ItblRefeicaoRegra Regra { get; }

        DateTime Data { get; }

        DateTime Now { get; }

        /// <summary>
        /// Both counts take a long rid and return an int.
        /// </summary>
        int GetTotalMultas(long rid);

        int GetTotalSemMultas(long rid);

        long GetClasseUtilizador();

        System.Collections.Generic.List<IRefeicao> GetListaRefeicaoMarcacao();

        /// <summary>
        /// The one-argument overload below has no isMulta, and this contract doesn't fix which
        /// value it assumes.
        /// </summary>
        PrecoRefeicao GetPrecoRefeicao(ItblEscalaoRefeicao escalao, bool isMulta);

        PrecoRefeicao GetPrecoRefeicao(ItblEscalaoRefeicao escalao);

        PrecoRefeicao GetPrecoRefeicao(ItblUtilizadorConta conta, ItblProdutoPrecoTipos ppc, ItblProdutoPrecoTipos tabelap, long classeid, bool ismulta);

        /// <summary>
        /// An escalao can be found from either a user or an account, and both forms feed the
        /// escalao overloads of GetPrecoRefeicao.
        /// </summary>
        ItblEscalaoRefeicao GetEscalaoRefeicao(ItblUtilizador ut);

        ItblEscalaoRefeicao GetEscalaoRefeicao(ItblUtilizadorConta conta);

        bool IsTheSame(IProdutoRefeicao refeicao);

        bool IsTheSame(DateTime dt, ItblRefeicaoPeriodo periodo);

        bool IsTheSame(DateTime dt, ItblRefeicaoPeriodo periodo, ItblProduto produto);
    }
}
