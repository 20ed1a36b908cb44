/*
 * Typed list of tblNotasPublicacao entities. Its one query hands a single key to LoadFromSP, and
 * CreateItem gives each entity the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblNotasPublicacao (procedimentos tblNotasPublicacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblNotasPublicacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblNotasPublicacao, new()
    {
        public tblNotasPublicacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByPerfil(long ID)
        {
            // ID is passed as the only argument of tblNotasPublicacao_SelectRowByPerfil.
            LoadFromSP("tblNotasPublicacao_SelectRowByPerfil", ID);
        }
    }
}
