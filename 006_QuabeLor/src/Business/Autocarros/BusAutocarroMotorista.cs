/*
 * Link row that ties a bus to a driver user; BusAutocarro.Motoristas reads it through
 * refUtilizador, and GetListInstance returns the matching BusAutocarroMotoristaList on the same
 * database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Motorista (utilizador) de um autocarro.
    /// </summary>
    [Serializable]
    public class BusAutocarroMotorista : tblBusAutocarroMotorista
    {
        public BusAutocarroMotorista() : base(Sige3AppBase.Database)
        {
        }

        public BusAutocarroMotorista(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusAutocarroMotoristaList(Database);
        }
    }
}
