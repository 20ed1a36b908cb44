/*
 * Shower controller that lazily loads and caches the showers attached to it. The first read of
 * Chuveiros triggers RefreshChuveiros. Later reads return the same cached list until
 * RefreshChuveiros is called again.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    /// <summary>
    /// Controlador (endereço no gateway) dos chuveiros.
    /// </summary>
    [Serializable]
    public class ChuveiroControlador : tblChuveiroControlador
    {
        public ChuveiroControlador()
        {
        }

        public ChuveiroControlador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ChuveiroControladorList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        private ChuveiroList _chuveiros;

        public ChuveiroList Chuveiros
        {
            get
            {
                if (_chuveiros == null) RefreshChuveiros();
                return _chuveiros;
            }
        }

        public void RefreshChuveiros()
        {
            _chuveiros = new ChuveiroList(Database);
            // An unsaved controller (ID 0) gets an empty list without a query, so after saving it,
            // call RefreshChuveiros to load its showers.
            if (ID != 0) _chuveiros.SelectRowByChuveiroControlador(ID);
        }
    }
}
