/*
 * Lists tblGrupo-derived items from the Sige3 database. Items can be loaded by report reference,
 * by report reference and level, or by a drawing reference. CreateItem supplies each item with the
 * list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblGrupo (procedimentos tblGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblGrupoList<T> : DBEntityListBase<T, Sige3Database> where T : tblGrupo, new()
    {
        public tblGrupoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefRelatorio(long refRelatorio)
        {
            LoadFromSP("tblGrupo_SelectByrefRelatorio", refRelatorio);
        }

        public void SelectByrefRelatorioNivel(long refRelatorio, int Nivel)
        {
            // Arguments reach the procedure in this order: refRelatorio first, then Nivel.
            LoadFromSP("tblGrupo_SelectByrefRelatorioNivel", refRelatorio, Nivel);
        }

        public void SelectByDesenho(long refDesenhoID)
        {
            // The argument is refDesenhoID, not a refRelatorio value; tblGrupo itself stores no
            // drawing field.
            LoadFromSP("tblGrupo_SelectByDesenho", refDesenhoID);
        }
    }
}
