/*
 * List of the client rows of reports, with a helper that creates a list on the given database and
 * fills it for one report ID.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.RelatoriosCliente
{
    /// <summary>
    /// Os clientes de cada relatório.
    /// </summary>
    [Serializable]
    public class RelatorioClienteList : tblRelatorioClienteList<RelatorioCliente>
    {
        public RelatorioClienteList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioClienteList(Sige3Database database) : base(database)
        {
        }

        public static RelatorioClienteList GetByRelatorio(Sige3Database database, long relatorioID)
        {
            var list = new RelatorioClienteList(database);
            // The list is returned already selected, so callers use it directly.
            list.SelectByRelatorio(relatorioID);
            return list;
        }
    }
}
