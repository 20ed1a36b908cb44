/*
 * Typed list of routes; its two constructors pick either the shared Sige3AppBase.Database or a
 * database given by the caller.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista dos percursos de autocarro.
    /// </summary>
    [Serializable]
    public class BusPrecursoList : tblBusPrecursoList<BusPrecurso>
    {
        public BusPrecursoList() : base(Sige3AppBase.Database)
        {
        }

        public BusPrecursoList(Sige3Database database) : base(database)
        {
        }
    }
}
