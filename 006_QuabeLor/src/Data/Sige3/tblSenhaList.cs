/*
 * Fills a typed list of tblSenha rows from stored procedures, with CreateItem building each row
 * and attaching the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSenha (procedimentos tblSenha_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSenhaList<T> : DBEntityListBase<T, Sige3Database> where T : tblSenha, new()
    {
        public tblSenhaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes the processing key to LoadFromSP; every matching row is loaded, since no limit is
        /// applied here.
        /// </summary>
        public void SelectRowByProcessamento(long SenhaProcessamentoID)
        {
            LoadFromSP("tblSenha_SelectRowByProcessamento", SenhaProcessamentoID);
        }

        /// <summary>
        /// The barcode string goes to LoadFromSP unchanged, so a null or empty value is sent
        /// exactly as given.
        /// </summary>
        public void SelectRowByCodigo(string CodigoBarras)
        {
            LoadFromSP("tblSenha_SelectRowByCodigo", CodigoBarras);
        }
    }
}
