/*
 * Typed list of tblAcessoRegraProfiles entities that also exposes the business list interface.
 * Four lookups each pass one key to a stored procedure named after the column they filter on.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoRegraProfiles (procedimentos tblAcessoRegraProfiles_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoRegraProfilesList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraProfilesList where T : tblAcessoRegraProfiles, new()
    {
        public tblAcessoRegraProfilesList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByAcessoPonto(long ID)
        {
            // Despite the parameter's name, the value passed is an access-point key, not a profile
            // ID.
            LoadFromSP("tblAcessoRegraProfiles_SelectRowByAcessoPonto", ID);
        }

        public void SelectRowByAcessoPontoGrupo(long ID)
        {
            // The key passed is an access-point group key.
            LoadFromSP("tblAcessoRegraProfiles_SelectRowByAcessoPontoGrupo", ID);
        }

        public void SelectRowByRegra(long ID)
        {
            // The key passed is an access-rule key.
            LoadFromSP("tblAcessoRegraProfiles_SelectRowByRegra", ID);
        }

        public void SelectRowByTimeProfile(long ID)
        {
            // The key passed is a time-profile key. All four lookups depend on the procedure names
            // matching the database exactly.
            LoadFromSP("tblAcessoRegraProfiles_SelectRowByTimeProfile", ID);
        }
    }
}
