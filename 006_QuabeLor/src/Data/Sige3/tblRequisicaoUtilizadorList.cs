/*
 * Typed list of tblRequisicaoUtilizador records, built through CreateItem, with one load filtered
 * by refRequisicao.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRequisicaoUtilizador (procedimentos tblRequisicaoUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRequisicaoUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblRequisicaoUtilizador, new()
    {
        public tblRequisicaoUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new T() uses the parameterless constructor, so the database is attached afterwards.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByRequisicao(long refRequisicao)
        {
            // Hands LoadFromSP the name tblRequisicaoUtilizador_SelectRowByRequisicao, with
            // refRequisicao as its only argument.
            LoadFromSP("tblRequisicaoUtilizador_SelectRowByRequisicao", refRequisicao);
        }
    }
}
