/*
 * Typed list of BusTipoVolta rows, named without the List suffix; the constructors only pick the
 * database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros.Enums
{
    /// <summary>
    /// Os tipos de volta de autocarro.
    /// </summary>
    [Serializable]
    public class BusTipoVoltas : tblBusTipoVoltaList<BusTipoVolta>
    {
        public BusTipoVoltas() : base(Sige3AppBase.Database)
        {
        }

        public BusTipoVoltas(Sige3Database database) : base(database)
        {
        }
    }
}
