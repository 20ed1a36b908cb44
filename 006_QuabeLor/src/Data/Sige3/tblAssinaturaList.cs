/*
 * Generic list of tblAssinatura entities; CreateItem creates each T with its parameterless
 * constructor and passes it the list's database through CreateDatabase before returning it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAssinatura (procedimentos tblAssinatura_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAssinaturaList<T> : DBEntityListBase<T, Sige3Database> where T : tblAssinatura, new()
    {
        public tblAssinaturaList(Sige3Database database) : base(database)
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
