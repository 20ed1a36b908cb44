/*
 * Typed list of BPerfilHorario rows, bound to Sige3AppBase.Database by default or to the database
 * given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BPerfilHorario.
    /// </summary>
    [Serializable]
    public class BPerfilHorarioList : tblBPerfilHorarioList<BPerfilHorario>
    {
        public BPerfilHorarioList() : base(Sige3AppBase.Database)
        {
        }

        public BPerfilHorarioList(Sige3Database database) : base(database)
        {
        }

    }
}
