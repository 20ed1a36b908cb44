/*
 * Holds corAplicacao entities. CreateItem builds each T through its parameterless constructor and
 * passes it the list's database. SelectByPosto and SelectByTipo load the list by handing
 * LoadFromSP a query name and a single argument: a long for the post and an int for the type.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corAplicacao (procedimentos corAplicacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corAplicacaoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorAplicacaoList where T : corAplicacao, new()
    {
        public corAplicacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByPosto(Int64 Posto)
        {
            LoadFromSP("corAplicacao_SelectByPosto", Posto);
        }

        public void SelectByTipo(Int32 Tipo)
        {
            LoadFromSP("corAplicacao_SelectByTipo", Tipo);
        }
    }
}
