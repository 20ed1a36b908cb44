using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Lista das consultas extra dos relatórios.
    /// </summary>
    [Serializable]
    public class RelatorioExtraList : tblRelatorioExtraList<RelatorioExtra>
    {
        public RelatorioExtraList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioExtraList(Sige3Database database) : base(database)
        {
        }

        public void SelectByRelatorio(Relatorio r)
        {
            SelectByrefRelatorio(r.ID);
        }
    }
}
