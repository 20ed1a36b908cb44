/*
 * Typed list of tblBusZonaGrupoZona links, filled from stored procedures that select either by the
 * refZonaGrupo side or by the refZona side of the link.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusZonaGrupoZona (procedimentos tblBusZonaGrupoZona_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusZonaGrupoZonaList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusZonaGrupoZona, new()
    {
        public tblBusZonaGrupoZonaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Each item is created through the parameterless constructor required by new().
        /// CreateDatabase then binds it to the given database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefZonaGrupo(long refZonaGrupo)
        {
            LoadFromSP("tblBusZonaGrupoZona_SelectByrefZonaGrupo", refZonaGrupo);
        }

        public void SelectByrefZona(long refZona)
        {
            LoadFromSP("tblBusZonaGrupoZona_SelectByrefZona", refZona);
        }
    }
}
