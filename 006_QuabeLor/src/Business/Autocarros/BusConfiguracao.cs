/*
 * Bus configuration entity bound to a database; GetListInstance gives the base the
 * BusConfiguracaoList type, so lists of these rows are built on that same database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Configuracao dos autocarros (nome, valor, observacoes).
    /// </summary>
    [Serializable]
    public class BusConfiguracao : tblBusConfiguracao
    {
        public BusConfiguracao() : base(Sige3AppBase.Database)
        {
        }

        public BusConfiguracao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusConfiguracaoList(Database);
        }
    }
}
