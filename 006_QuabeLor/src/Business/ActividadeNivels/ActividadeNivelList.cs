/*
 * Typed list of ActividadeNivel rows with a factory that loads the levels of one activity; both
 * constructors only choose which database the base list uses.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ActividadeNivels
{
    /// <summary>
    /// Lista de níveis de actividades.
    /// </summary>
    [Serializable]
    public class ActividadeNivelList : tblActividadeNivelList<ActividadeNivel>
    {
        public ActividadeNivelList() : base(Sige3AppBase.Database)
        {
        }

        public ActividadeNivelList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os níveis da actividade (vazia sem actividade).
        /// </summary>
        public static ActividadeNivelList SelecByActividade(Actividades.Actividade actividade)
        {
            ActividadeNivelList list = new ActividadeNivelList(Sige3AppBase.Database);
            // A null activity skips the query, so callers get an empty list rather than an
            // exception.
            if (actividade != null)
                list.SelectByActividade(actividade.ID);
            return list;
        }
    }
}
