/*
 * Typed list of tblCicloEstablecimento items. Each item comes from T's parameterless constructor
 * and is then tied to the list's Sige3Database via CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCicloEstablecimento (procedimentos tblCicloEstablecimento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCicloEstablecimentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCicloEstablecimento, new()
    {
        public tblCicloEstablecimentoList(Sige3Database database) : base(database)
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
