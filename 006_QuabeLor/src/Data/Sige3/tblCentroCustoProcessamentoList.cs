/*
 * Holds tblCentroCustoProcessamento items of a concrete type T. CreateItem constructs each one
 * without arguments and gives it the list's database through CreateDatabase before handing it
 * back.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCentroCustoProcessamento (procedimentos tblCentroCustoProcessamento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCentroCustoProcessamentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCentroCustoProcessamento, new()
    {
        public tblCentroCustoProcessamentoList(Sige3Database database) : base(database)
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
