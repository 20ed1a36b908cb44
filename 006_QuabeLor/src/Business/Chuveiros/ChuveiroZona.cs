/*
 * Shower zone that lazily caches the gateways serving it, selected by zone id. GateWays calls
 * RefreshGateWays only while the cache is null. Call RefreshGateWays yourself to see gateways
 * added or moved since the first read.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    /// <summary>
    /// Zona de chuveiros (balneário): os gateways que a servem.
    /// </summary>
    [Serializable]
    public class ChuveiroZona : tblChuveiroZona
    {
        public ChuveiroZona()
        {
        }

        public ChuveiroZona(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ChuveiroZonaList(Database);
        }

        public override string DisplayName
        {
            get { return Descricao; }
        }

        private ChuveiroGateWayList _gateWays;

        public ChuveiroGateWayList GateWays
        {
            get
            {
                if (_gateWays == null) RefreshGateWays();
                return _gateWays;
            }
        }

        public void RefreshGateWays()
        {
            _gateWays = new ChuveiroGateWayList(Database);
            // A zone with ID 0 has no stored gateways, so the query is skipped and the list stays
            // empty.
            if (ID != 0) _gateWays.SelectRowByChuveiroZona(ID);
        }
    }
}
