/*
 * Typed list of segMetodoRestricao rows. CreateItem builds each element with its parameterless
 * constructor and then attaches the list's own database through CreateDatabase, because the new()
 * constraint cannot pass one in.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de segMetodoRestricao (procedimentos segMetodoRestricao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class segMetodoRestricaoList<T> : DBEntityListBase<T, Sige3Database> where T : segMetodoRestricao, new()
    {
        public segMetodoRestricaoList(Sige3Database database) : base(database)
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
