/*
 * Typed list of tblAcessoSala rows, loaded through stored procedures by DBEntityListBase. T must
 * derive from tblAcessoSala and be creatable with new().
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoSala (procedimentos tblAcessoSala_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoSalaList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoSala, new()
    {
        public tblAcessoSalaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The item gets its database through CreateDatabase because new T() sets none.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Calls LoadFromSP with the procedure name and the room key. The next method does the same
        /// with the user key.
        /// </summary>
        public void SelectRowBySala(long ID)
        {
            LoadFromSP("tblAcessoSala_SelectRowBySala", ID);
        }

        public void SelectRowByUtilizador(long ID)
        {
            LoadFromSP("tblAcessoSala_SelectRowByUtilizador", ID);
        }
    }
}
