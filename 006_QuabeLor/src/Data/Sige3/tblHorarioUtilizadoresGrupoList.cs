/*
 * List of tblHorarioUtilizadoresGrupo items bound to a Sige3Database. Its two loaders each pass
 * one key to the inherited LoadFromSP: one takes a user key and the other a user-group key.
 */
using QuabeLor.Business;
using QuabeLor.Business.TempoIO;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblHorarioUtilizadoresGrupo (procedimentos tblHorarioUtilizadoresGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblHorarioUtilizadoresGrupoList<T> : DBEntityListBase<T, Sige3Database> where T : tblHorarioUtilizadoresGrupo, new()
    {
        public tblHorarioUtilizadoresGrupoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// This loader takes a user key, refUtilizador, not a group key; SelectByUtilizadorGrupo is
        /// the one that takes refUtilizadorGrupo.
        /// </summary>
        public void SelectByGruposUtilizador(long refUtilizador)
        {
            LoadFromSP("tblHorarioUtilizadoresGrupo_SelectByGruposUtilizador", refUtilizador);
        }

        public void SelectByUtilizadorGrupo(long refUtilizadorGrupo)
        {
            LoadFromSP("tblHorarioUtilizadoresGrupo_SelectByUtilizadorGrupo", refUtilizadorGrupo);
        }
    }
}
