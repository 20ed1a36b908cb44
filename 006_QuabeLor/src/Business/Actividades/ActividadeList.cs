/*
 * Typed list of Actividade rows; its constructors only pick the database, either the shared
 * Sige3AppBase.Database or one passed in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Actividades
{
    /// <summary>
    /// Lista de actividades.
    /// </summary>
    [Serializable]
    public class ActividadeList : tblActividadeList<Actividade>
    {
        public ActividadeList() : base(Sige3AppBase.Database)
        {
        }

        public ActividadeList(Sige3Database database) : base(database)
        {
        }
    }
}
