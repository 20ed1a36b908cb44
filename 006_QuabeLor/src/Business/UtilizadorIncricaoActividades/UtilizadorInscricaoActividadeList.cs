/*
 * Loads a user's activity registrations, either across all years or for one school year. A null
 * user gives an empty list that was never loaded, and a null year widens the query to every year.
 * The one-argument overload uses the active school year.
 */
using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.UtilizadorIncricaoActividades
{
    /// <summary>
    /// Lista de inscrições em actividades.
    /// </summary>
    [Serializable]
    public class UtilizadorInscricaoActividadeList : tblUtilizadorInscricaoActividadeList<UtilizadorInscricaoActividade>
    {
        public UtilizadorInscricaoActividadeList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorInscricaoActividadeList(Sige3Database database) : base(database)
        {
        }

        public static UtilizadorInscricaoActividadeList GetByUser(Utilizador utilizador)
        {
            UtilizadorInscricaoActividadeList list = new UtilizadorInscricaoActividadeList(Sige3AppBase.Database);
            // A null user skips the query, so callers get an empty list instead of an exception.
            if (utilizador != null)
                list.SelectRowByUtilizador(utilizador.ID);
            return list;
        }

        /// <summary>
        /// As inscrições do utilizador no ano lectivo (todos os anos sem ano).
        /// </summary>
        public static UtilizadorInscricaoActividadeList GetByUserAno(Utilizador utilizador, AnoLectivo ano)
        {
            // With no year there is no year filter, so the result is the same as GetByUser.
            if (ano == null)
                return GetByUser(utilizador);
            UtilizadorInscricaoActividadeList list = new UtilizadorInscricaoActividadeList(Sige3AppBase.Database);
            if (utilizador != null)
                list.SelectRowByUtilizadorAnoLectivo(utilizador.ID, ano.ID);
            return list;
        }

        /// <summary>
        /// As inscrições do utilizador no ano lectivo activo.
        /// </summary>
        public static UtilizadorInscricaoActividadeList GetByUserAno(Utilizador utilizador)
        {
            // If no active year is returned, the null takes the all-years branch of the
            // two-argument overload.
            return GetByUserAno(utilizador, AnoLectivo.GetActivo());
        }
    }
}
