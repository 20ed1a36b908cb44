/*
 * Typed list of tblTotal rows on a Sige3Database, with one loader that selects rows by a refGrupo
 * value.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTotal (procedimentos tblTotal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTotalList<T> : DBEntityListBase<T, Sige3Database> where T : tblTotal, new()
    {
        public tblTotalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefGrupo(long refGrupo)
        {
            // Hands the procedure name tblTotal_SelectByrefGrupo and the single refGrupo value to
            // the inherited LoadFromSP.
            LoadFromSP("tblTotal_SelectByrefGrupo", refGrupo);
        }
    }
}
