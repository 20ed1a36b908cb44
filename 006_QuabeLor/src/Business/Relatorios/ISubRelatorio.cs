/*
 * A subreport entity whose only own member returns its business object.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface ISubRelatorio : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {

        SubRelatorioBusinessBase GetBusiness();
    }
}
