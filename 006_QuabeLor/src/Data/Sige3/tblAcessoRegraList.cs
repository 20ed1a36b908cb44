/*
 * Typed list of tblAcessoRegra entities that also exposes the business list interface. Three
 * lookups each pass one key, of a bilhetica, a user group or a user, to a named stored procedure.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoRegra (procedimentos tblAcessoRegra_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoRegraList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraList where T : tblAcessoRegra, new()
    {
        public tblAcessoRegraList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByBilhetica(long Bilhetica)
        {
            // The argument is a bilhetica key, not a rule ID. The procedure name must match the
            // database exactly.
            LoadFromSP("tblAcessoRegra_SelectRowByBilhetica", Bilhetica);
        }

        public void SelectRowByGrupoUtilizador(long Grupo)
        {
            // Same pattern as above, keyed by a user group.
            LoadFromSP("tblAcessoRegra_SelectRowByGrupoUtilizador", Grupo);
        }

        public void SelectRowByUtilizador(long Utilizador)
        {
            // Same pattern as above, keyed by a single user.
            LoadFromSP("tblAcessoRegra_SelectRowByUtilizador", Utilizador);
        }
    }
}
