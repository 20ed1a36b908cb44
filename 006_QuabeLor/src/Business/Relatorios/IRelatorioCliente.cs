/*
 * A report entity carrying its own SQL text in RelatorioClienteSQL and its business object.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioCliente : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        string RelatorioClienteSQL { get; set; }

        RelatorioClienteBusinessBase GetBusiness();
    }
}
