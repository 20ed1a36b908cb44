/*
 * A secured method record with its own ID, an identifier string, a name and a description.
 */
namespace QuabeLor.Business.Seguranca
{
    public interface IsegMetodo : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long MetodoID { get; set; }
        string IdentificadorMetodo { get; set; }
        string Nome { get; set; }
        string Descricao { get; set; }
    }
}
