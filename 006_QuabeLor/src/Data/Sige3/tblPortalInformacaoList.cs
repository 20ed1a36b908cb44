/*
 * Holds tblPortalInformacao items of type T, each built by CreateItem with the list's database. It
 * can also be filled with the entries of a single portal location through a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPortalInformacao (procedimentos tblPortalInformacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPortalInformacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblPortalInformacao, new()
    {
        public tblPortalInformacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The location key is passed as the only procedure argument, and matching is done by the
        /// procedure.
        /// </summary>
        public void SelectByrefPortalChaveLocalizacao(long refPortalChaveLocalizacao)
        {
            LoadFromSP("tblPortalInformacao_SelectByrefPortalChaveLocalizacao", refPortalChaveLocalizacao);
        }
    }
}
