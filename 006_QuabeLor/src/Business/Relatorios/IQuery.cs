/*
 * A stored query entity holding its SQL text and its business object.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IQuery : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {

        string QuerySQL { get; set; }

        QueryBusinessBase GetBusiness();
        
    }
}
