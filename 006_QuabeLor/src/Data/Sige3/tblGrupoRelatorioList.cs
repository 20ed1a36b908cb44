/*
 * Lists tblGrupoRelatorio-derived items from the Sige3 database. CreateItem binds each item to the
 * list's database, and one extra query loads a subset.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblGrupoRelatorio (procedimentos tblGrupoRelatorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblGrupoRelatorioList<T> : DBEntityListBase<T, Sige3Database> where T : tblGrupoRelatorio, new()
    {
        public tblGrupoRelatorioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
            public void SelectRowByVisiveis()
        {
            // No argument is passed, so the selection is not parameterised from this class.
            LoadFromSP("tblGrupoRelatorio_SelectRowByVisiveis");
        }
}
}
