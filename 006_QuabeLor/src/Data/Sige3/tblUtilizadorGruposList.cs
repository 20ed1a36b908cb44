/*
 * Generic list of tblUtilizadorGrupos rows, loaded either for one user or for one group through
 * stored procedures.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorGrupos (procedimentos tblUtilizadorGrupos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorGruposList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorGrupos, new()
    {
        public tblUtilizadorGruposList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Each item is created with T's parameterless constructor and then given the list's
            // database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            // Loads the group links that belong to the given refUtilizador.
            LoadFromSP("tblUtilizadorGrupos_SelectRowByUtilizador", refUtilizador);
        }

        public void SelectRowByGrupo(long refUtilizadorGrupo)
        {
            // Loads the user links that belong to the given refUtilizadorGrupo.
            LoadFromSP("tblUtilizadorGrupos_SelectRowByGrupo", refUtilizadorGrupo);
        }
    }
}
