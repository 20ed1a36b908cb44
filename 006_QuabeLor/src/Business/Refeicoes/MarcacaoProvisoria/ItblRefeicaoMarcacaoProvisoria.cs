/*
 * A provisional marking row on ItblRefeicaoMarcacaoBase, with Tipo held as a plain int.
 */
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Types;
namespace QuabeLor.Business.Refeicoes.MarcacaoProvisoria
{
    public interface ItblRefeicaoMarcacaoProvisoria : IDBEntityBase, IParsable, IWebObject, IDBList, ItblRefeicaoMarcacaoBase
    {
        long refUtilizador { get; set; }
        int Tipo { get; set; }
    }
}
