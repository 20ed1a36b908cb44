/*
 * A typed list of tblBanco entities. It builds each item with the list's database and adds
 * SelectByNome for loading banks filtered by name.
 */
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBanco (procedimentos tblBanco_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBancoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBanco, new()
    {
        public tblBancoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new() yields a constructor with no database, so the list's database is handed over
            // through CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Calls the stored procedure tblBanco_SelectByNome with the given name as its single
        /// argument.
        /// </summary>
        public void SelectByNome(string Nome)
        {
            LoadFromSP("tblBanco_SelectByNome", Nome);
        }
    }
}
