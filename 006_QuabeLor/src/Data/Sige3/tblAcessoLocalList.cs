/*
 * List of tblAcessoLocal rows. CreateItem attaches the list's database to each element it creates,
 * and SelectRowbyZona loads the list through a stored procedure filtered by a zone reference.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoLocal (procedimentos tblAcessoLocal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoLocalList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoLocalList where T : tblAcessoLocal, new()
    {
        public tblAcessoLocalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowbyZona(long Zona)
        {
            // Calls tblAcessoLocal_SelectRowbyZona with Zona as its single argument; the
            // lower-case "by" is part of the procedure name as written.
            LoadFromSP("tblAcessoLocal_SelectRowbyZona", Zona);
        }
    }
}
