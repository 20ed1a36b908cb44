/*
 * Generic list that loads tblUtilizadorGrupoAcessos rows through named stored procedures, building
 * each item with CreateItem so it shares the list's Sige3Database.
 */
using QuabeLor.Business;
using QuabeLor.Business.TempoIO;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorGrupoAcessos (procedimentos tblUtilizadorGrupoAcessos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorGrupoAcessosList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorGrupoAcessos, new()
    {
        public tblUtilizadorGrupoAcessosList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // T must be a concrete subclass with a parameterless constructor because the base type
            // is abstract; CreateDatabase then hands the item the list's database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByHorarioUtilizadoresGrupo(long refHorarioUtilizadoresGrupo)
        {
            LoadFromSP("tblUtilizadorGrupoAcessos_SelectByHorarioUtilizadoresGrupo", refHorarioUtilizadoresGrupo);
        }
    }
}
