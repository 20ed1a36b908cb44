/*
 * List contract for plans. It selects all rows ordered by Codigo, rows by exact Codigo, by Codigo
 * prefix, by product, by Tipo or by user, or the maximum by prefix.
 */
using System.Collections.Generic;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblPlanoList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowAllOrderByCodigo();
        void SelectRowByCodigo(string Codigo);
        void SelectRowByPrefix(string Codigo);
        void SelectRowByProduto(long Produto);
        void SelectRowByTipo(int Tipo);
        void SelectRowByUtilizador(long Utilizador);
        void SelectRowMaxByPrefix(string Codigo);
    }
}
