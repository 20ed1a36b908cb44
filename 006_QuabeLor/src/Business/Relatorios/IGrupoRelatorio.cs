/*
 * A report group entity whose only own member returns its business object.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IGrupoRelatorio : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {

        GrupoRelatorioBusinessBase GetBusiness();
    }
}
