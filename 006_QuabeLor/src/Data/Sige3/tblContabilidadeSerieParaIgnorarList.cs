/*
 * A list of tblContabilidadeSerieParaIgnorar entities tied to one Sige3Database. Its only code of
 * its own creates each item and gives that item the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblContabilidadeSerieParaIgnorar (procedimentos tblContabilidadeSerieParaIgnorar_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblContabilidadeSerieParaIgnorarList<T> : DBEntityListBase<T, Sige3Database> where T : tblContabilidadeSerieParaIgnorar, new()
    {
        public tblContabilidadeSerieParaIgnorarList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // new T() runs the parameterless constructor, which sets no database, so the item gets
            // it here before it is returned.
            item.CreateDatabase(database);
            return item;
        }
    }
}
