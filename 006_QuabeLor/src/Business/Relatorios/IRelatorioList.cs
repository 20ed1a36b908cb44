/*
 * A report list with several loaders: by drawing list, by report group object or int ID, by parent
 * report, by RelatorioTipos kind, and by group ID with an int type. GetByID returns one report by
 * its long ID.
 */
using System.Collections;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectByDesenhoList(IDesenhoList dl);
        void SelectByGrupoRelatorio(IGrupoRelatorio gr);
        void SelectByGrupoRelatorioID(int ID);
        void SelectByRelatorioPai(IRelatorio r);
        void SelectByTipo(RelatorioTipos tipo);
        void SelectRowByGrupoRelatorioNotSub(int ID, int tipo);
        IRelatorio GetByID(long repID);

        RelatorioListBusinessBase GetBusiness();
    }
}
