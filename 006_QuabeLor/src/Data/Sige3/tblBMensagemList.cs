/*
 * Typed list of tblBMensagem entities over a Sige3Database. CreateItem builds each T with its
 * parameterless constructor and binds it to the same database the list holds.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBMensagem (procedimentos tblBMensagem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBMensagemList<T> : DBEntityListBase<T, Sige3Database> where T : tblBMensagem, new()
    {
        public tblBMensagemList(Sige3Database database) : base(database)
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
