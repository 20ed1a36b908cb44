/*
 * An extra report linked to a query by refQuery and holding a ReportList in RepostList.
 */
using QuabeLor.Data.Reports;

namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioExtra : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {

        long refQuery { get; set; }
        ReportList RepostList{get;set;}
    }
}
