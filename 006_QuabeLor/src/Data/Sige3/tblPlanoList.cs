/*
 * Lists tblPlano items bound to one Sige3Database and exposes them through ItblPlanoList. Each
 * SelectRow method hands one procedure name, with its argument if any, to LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPlano (procedimentos tblPlano_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPlanoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblPlanoList where T : tblPlano, new()
    {
        public tblPlanoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowAllOrderByCodigo()
        {
            LoadFromSP("tblPlano_SelectRowAllOrderByCodigo");
        }

        public void SelectRowByDinamica()
        {
            LoadFromSP("tblPlano_SelectRowByDinamica");
        }

        public void SelectRowByCodigo(string Codigo)
        {
            LoadFromSP("tblPlano_SelectRowByCodigo", Codigo);
        }

        /// <summary>
        /// SelectRowByPrefix and SelectRowMaxByPrefix both send Codigo unchanged. How a prefix is
        /// matched, and which row counts as the max, is left to the procedures.
        /// </summary>
        public void SelectRowByPrefix(string Codigo)
        {
            LoadFromSP("tblPlano_SelectRowByPrefix", Codigo);
        }

        /// <summary>
        /// The Produto and Utilizador selections take long keys that tblPlano itself does not hold
        /// as columns.
        /// </summary>
        public void SelectRowByProduto(long Produto)
        {
            LoadFromSP("tblPlano_SelectRowByProduto", Produto);
        }

        /// <summary>
        /// Tipo is sent as an int, the same type tblPlano reads from the Tipo column.
        /// </summary>
        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblPlano_SelectRowByTipo", Tipo);
        }

        public void SelectRowByUtilizador(long Utilizador)
        {
            LoadFromSP("tblPlano_SelectRowByUtilizador", Utilizador);
        }

        public void SelectRowMaxByPrefix(string Codigo)
        {
            LoadFromSP("tblPlano_SelectRowMaxByPrefix", Codigo);
        }
    }
}
