/*
 * Bus trip type entity; its GetListInstance returns BusTipoVoltas, a list class without the usual
 * List suffix, on the same database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros.Enums
{
    /// <summary>
    /// Tipo de volta de autocarro.
    /// </summary>
    [Serializable]
    public class BusTipoVolta : tblBusTipoVolta
    {
        public BusTipoVolta() : base(Sige3AppBase.Database)
        {
        }

        public BusTipoVolta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusTipoVoltas(Database);
        }
    }
}
