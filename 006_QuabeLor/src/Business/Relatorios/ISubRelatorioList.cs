/*
 * A subreport list whose only own member returns the list's business object.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface ISubRelatorioList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        SubRelatorioListBusinessBase GetBusiness();
    }
}
