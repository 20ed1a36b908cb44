/*
 * Holds tblMensagemRegraEnvio rows in a list tied to one Sige3Database. It adds no filtered
 * selects of its own and only supplies the item factory.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemRegraEnvio (procedimentos tblMensagemRegraEnvio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemRegraEnvioList<T> : DBEntityListBase<T, Sige3Database> where T : tblMensagemRegraEnvio, new()
    {
        public tblMensagemRegraEnvioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Build the concrete T and give it the list's database before the base list stores it.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
