/*
 * Typed list of tblRequisicao records with no extra queries. CreateItem makes each element with
 * new T(), which takes no database, and then attaches the list's database through CreateDatabase.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRequisicao (procedimentos tblRequisicao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRequisicaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRequisicao, new()
    {
        public tblRequisicaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
