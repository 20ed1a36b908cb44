/*
 * A third party with name, address and tax number, a full-address builder and a business object.
 */
namespace QuabeLor.Business.Terceiros
{
    public interface ItblTerceiro : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
        {

        string Nome { get; set; }
        string Morada { get; set; }
        string NIF { get; set; }
        string GetMoradaCompleta();

        TerceiroBusinessBase GetBusiness();

    }
}
