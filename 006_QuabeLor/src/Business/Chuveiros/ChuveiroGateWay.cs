/*
 * Gateway entity that lazily loads the controllers linked to it and shows its Descricao as
 * DisplayName. Controladores is filled on first read by RefreshControladores and then served from
 * the cache until that method runs again.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    /// <summary>
    /// Gateway (IP e porto) que liga os controladores de uma zona.
    /// </summary>
    [Serializable]
    public class ChuveiroGateWay : tblChuveiroGateWay
    {
        public ChuveiroGateWay()
        {
        }

        public ChuveiroGateWay(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ChuveiroGateWayList(Database);
        }

        public override string DisplayName
        {
            get { return Descricao; }
        }

        private ChuveiroControladorList _controladores;

        public ChuveiroControladorList Controladores
        {
            get
            {
                if (_controladores == null) RefreshControladores();
                return _controladores;
            }
        }

        public void RefreshControladores()
        {
            _controladores = new ChuveiroControladorList(Database);
            // ID 0 means the gateway is not yet stored, so the list stays empty and no query runs.
            if (ID != 0) _controladores.SelectRowByChuveiroGateWay(ID);
        }
    }
}
