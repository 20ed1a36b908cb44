/*
 * Typed list of tblRelatorio entities, filled by one of several stored procedures chosen by the
 * Select method called; each item is created through CreateItem and given the database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelatorio (procedimentos tblRelatorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelatorioList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelatorio, new()
    {
        public tblRelatorioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // Without this step the new item would have no database, which the entity needs to
            // build its write values.
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByGrupoRelatorioID(long refGrupoRelatorio)
        {
            LoadFromSP("tblRelatorio_SelectByGrupoRelatorioID", refGrupoRelatorio);
        }

        public void SelectByRelatorioPai(long refRelatorioPai)
        {
            LoadFromSP("tblRelatorio_SelectByRelatorioPai", refRelatorioPai);
        }

        public void SelectByTipo(int TipoAsInt)
        {
            // The type filter is passed as a plain int, so callers convert their value to int
            // before calling.
            LoadFromSP("tblRelatorio_SelectByTipo", TipoAsInt);
        }

        public void SelectRowByGrupoRelatorioNotSub(long refGrupoRelatorio, int TipoRelatorioAsInt)
        {
            // Two arguments are passed positionally: refGrupoRelatorio first, then
            // TipoRelatorioAsInt, matching the procedure's parameter order.
            LoadFromSP("tblRelatorio_SelectRowByGrupoRelatorioNotSub", refGrupoRelatorio, TipoRelatorioAsInt);
        }
    }
}
