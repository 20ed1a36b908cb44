/*
 * Typed list of tblAcessoRegraBilhetica entities that also exposes the business list interface.
 * Besides building database-bound items, it adds one lookup by access rule.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoRegraBilhetica (procedimentos tblAcessoRegraBilhetica_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoRegraBilheticaList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraBilheticaList where T : tblAcessoRegraBilhetica, new()
    {
        public tblAcessoRegraBilheticaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByRegra(long Regra)
        {
            // Passes the stored procedure name and the rule key to LoadFromSP. The name must match
            // the procedure in the database exactly.
            LoadFromSP("tblAcessoRegraBilhetica_SelectRowByRegra", Regra);
        }
    }
}
