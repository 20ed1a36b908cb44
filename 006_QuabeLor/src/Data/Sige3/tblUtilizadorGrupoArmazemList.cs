/*
 * Generic list of tblUtilizadorGrupoArmazem rows, filled by stored procedures through LoadFromSP,
 * with each item built by CreateItem.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorGrupoArmazem (procedimentos tblUtilizadorGrupoArmazem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorGrupoArmazemList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorGrupoArmazem, new()
    {
        public tblUtilizadorGrupoArmazemList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // A new T is made through its parameterless constructor and then given the list's
            // database with CreateDatabase before it is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByUtilizadorGrupo(long refUtilizadorGrupo)
        {
            LoadFromSP("tblUtilizadorGrupoArmazem_SelectByUtilizadorGrupo", refUtilizadorGrupo);
        }
    }
}
