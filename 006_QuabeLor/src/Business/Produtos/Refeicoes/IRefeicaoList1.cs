/*
 * Declares a list of IRefeicao items that is loaded by one of the Select methods and then searched
 * or totalled. The Select methods filter by date, date range, period, user, refeitorio or a pair
 * of ProdutoTipos values. Lookups work by item, ID or date, and the totals report saldo, consumed
 * and marked counts.
 */
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores.Refeicoes;
using System;
using System.Collections.Generic;
namespace QuabeLor.Business.Produtos.Refeicoes
{
    public interface IRefeicaoList1
    {
        /// <summary>
        /// AsGeneric hands out the items as List&lt;object&gt;, and ItemType and ItemTypeName tell
        /// the caller what they are.
        /// </summary>
        List<object> AsGeneric { get; }

        bool Contains(IRefeicao item);

        bool Contains(long ID);

        string GetDatasAsString();

        bool GetRefeicoesMultiplas();

        /// <summary>
        /// The saldo and the two totals below come back as int.
        /// </summary>
        int GetSaldo();

        int GetTotalConsumidas();

        int GetTotalMarcadas();

        void GetUpdates(DateTime LastLoad);

        int IndexOf(IRefeicao item);

        int IndexOfData(DateTime data);

        int IndexOfID(long ID);

        Type ItemType { get; }

        string ItemTypeName { get; }

        int Pages { get; set; }

        /// <summary>
        /// SelectAll loads without a filter, while the Utilizador overloads below can add a date, a
        /// period, a refeitorio or two ProdutoTipos values.
        /// </summary>
        void SelectAll();

        void SelectByData(DateTime data);

        void SelectByDatas(DateTime inicio, DateTime fim);

        void SelectByPeriodoData(ItblRefeicaoPeriodo periodo, DateTime data);

        void SelectByUtilizador(ItblUtilizador ut);

        /// <summary>
        /// This overload, and the one with a date, take two ProdutoTipos values as extra filters.
        /// </summary>
        void SelectByUtilizador(ItblUtilizador ut, ProdutoTipos tipo1, ProdutoTipos tipo2);

        void SelectByUtilizadorData(ItblUtilizador ut, DateTime data);

        void SelectByUtilizadorData(ItblUtilizador ut, DateTime data, ProdutoTipos tipo1, ProdutoTipos tipo2);

        void SelectByUtilizadorDataPeriodo(ItblUtilizador ut, DateTime data, ItblRefeicaoPeriodo periodo);

        void SelectByUtilizadorDataProlongamento(ItblUtilizador ut, DateTime data);

        void SelectByUtilizadorDataRefeitorioPeriodo(ItblUtilizador ut, DateTime data, ItblRefeitorio refeitorio, ItblRefeicaoPeriodo periodo);

        void SelectByUtilizadorOrderData(ItblUtilizador ut);

        void SelectByUtilizadorRefeicaoParaAnular(ItblUtilizador ut);

        void SortByID();
    }
}
