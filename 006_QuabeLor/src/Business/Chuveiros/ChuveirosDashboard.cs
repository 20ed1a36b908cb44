using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    /// <summary>
    /// Linha do painel dos chuveiros: um controlador, o seu gateway, o estado (0 parado, 1 a funcionar, 2 e 3 com
    /// aviso) e os minutos.
    /// </summary>
    [Serializable]
    public class ChuveirosDashboard : tblChuveirosDashboard
    {
        public ChuveirosDashboard()
        {
        }

        public ChuveirosDashboard(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ChuveirosDashboardList(Database);
        }
    }
}
