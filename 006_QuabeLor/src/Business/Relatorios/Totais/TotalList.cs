using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Totais
{
    /// <summary>
    /// Lista dos totais dos grupos dos relatórios.
    /// </summary>
    [Serializable]
    public class TotalList : tblTotalList<Total>
    {
        public TotalList() : base(Sige3AppBase.Database)
        {
        }

        public TotalList(Sige3Database database) : base(database)
        {
        }
    }
}
