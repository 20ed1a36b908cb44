/*
 * Typed list of BusPeriodo rows; the constructors only decide which database the base list
 * queries.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista dos periodos de autocarro.
    /// </summary>
    [Serializable]
    public class BusPeriodoList : tblBusPeriodoList<BusPeriodo>
    {
        public BusPeriodoList() : base(Sige3AppBase.Database)
        {
        }

        public BusPeriodoList(Sige3Database database) : base(database)
        {
        }
    }
}
