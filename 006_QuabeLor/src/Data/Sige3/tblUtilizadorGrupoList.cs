/*
 * Generic list of tblUtilizadorGrupo rows with lookups by user, by type and by external
 * identifier, each passing its argument to a stored procedure named after the query.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorGrupo (procedimentos tblUtilizadorGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorGrupoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorGrupo, new()
    {
        public tblUtilizadorGrupoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Items are built with T's parameterless constructor and then given the list's
            // database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long id)
        {
            // The parameter is called id, but it is passed as the only argument of the by-user
            // procedure.
            LoadFromSP("tblUtilizadorGrupo_SelectRowByUtilizador", id);
        }

        public void SelectRowByTipo(int Tipo)
        {
            // The type arrives as a plain int, so any number is forwarded without being checked
            // against an enum.
            LoadFromSP("tblUtilizadorGrupo_SelectRowByTipo", Tipo);
        }

        public void SelectRowByExternalID(string ExternalID)
        {
            // The string is forwarded unchanged, including a null reference.
            LoadFromSP("tblUtilizadorGrupo_SelectRowByExternalID", ExternalID);
        }
    }
}
