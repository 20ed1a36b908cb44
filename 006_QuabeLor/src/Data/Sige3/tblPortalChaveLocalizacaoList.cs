/*
 * Holds tblPortalChaveLocalizacao items of type T. It adds only CreateItem, which creates each
 * item with new T() and binds it to the list's Sige3Database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPortalChaveLocalizacao (procedimentos tblPortalChaveLocalizacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPortalChaveLocalizacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblPortalChaveLocalizacao, new()
    {
        public tblPortalChaveLocalizacaoList(Sige3Database database) : base(database)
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
