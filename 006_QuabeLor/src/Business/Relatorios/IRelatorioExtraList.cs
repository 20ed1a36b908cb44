/*
 * A list of extra reports with two object helpers: one takes a current and a new value, the other
 * reads a named value from a ReportLine.
 */
using System.Collections;
using QuabeLor.Data.Reports;


namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioExtraList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        object AddValor(object retorno, object valor);

        object GetValor(ReportLine r, string nome);
    }
}
