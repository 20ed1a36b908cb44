using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Config.Rede.Locais
{
    /// <summary>
    /// Linha do painel das placas: uma placa CAN ou um leitor Ethernet, a última entrada e as entradas de hoje; está
    /// em linha quando registou uma entrada hoje.
    /// </summary>
    [Serializable]
    public class PlacasDashboard : tblPlacasDashboard
    {
        public PlacasDashboard()
        {
        }

        public PlacasDashboard(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PlacasDashboardList(Database);
        }

        public bool Online
        {
            get { return LastCom.HasValue && LastCom.Value.Date == DateTime.Today; }
        }

        public string TipoAsStr
        {
            get { return Tipo == 0 ? "CAN" : "Ethernet"; }
        }
    }
}
