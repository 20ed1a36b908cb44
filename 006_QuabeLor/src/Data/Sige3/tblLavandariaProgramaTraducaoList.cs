/*
 * Typed list of tblLavandariaProgramaTraducao items. CreateItem binds each new item to the list's
 * database. SelectRowByPrograma loads the translations belonging to one program.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblLavandariaProgramaTraducao (procedimentos tblLavandariaProgramaTraducao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblLavandariaProgramaTraducaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblLavandariaProgramaTraducao, new()
    {
        public tblLavandariaProgramaTraducaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// refPrograma is the only argument passed to the named stored procedure.
        /// </summary>
        public void SelectRowByPrograma(long refPrograma)
        {
            LoadFromSP("tblLavandariaProgramaTraducao_SelectRowByPrograma", refPrograma);
        }
    }
}
