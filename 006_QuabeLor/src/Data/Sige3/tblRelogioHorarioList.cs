/*
 * Typed list of tblRelogioHorario entities. Each item is built through CreateItem and filled by a
 * stored procedure filtered by one of three references: user, user group, or schedule profile.
 */
using QuabeLor.Business;
using QuabeLor.Business.TempoIO;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelogioHorario (procedimentos tblRelogioHorario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelogioHorarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelogioHorario, new()
    {
        public tblRelogioHorarioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // The database is attached after the parameterless construction, so the item can later
            // build write values.
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByUtilizador(long refUtilizador)
        {
            // Each Select method passes a single long id to its own procedure; calling one loads
            // that procedure's rows.
            LoadFromSP("tblRelogioHorario_SelectByUtilizador", refUtilizador);
        }

        public void SelectByUtilizadorGrupo(long refUtilizadorGrupo)
        {
            // refUtilizadorGrupo matches the column of the same name on the entity.
            LoadFromSP("tblRelogioHorario_SelectByUtilizadorGrupo", refUtilizadorGrupo);
        }

        public void SelectByRelogioPerfilHorario(long refRelogioPerfilHorario)
        {
            // Selects the rows whose refRelogioPerfilHorario matches, which links them to a
            // tblRelogioPerfilHorario row.
            LoadFromSP("tblRelogioHorario_SelectByRelogioPerfilHorario", refRelogioPerfilHorario);
        }
    }
}
