/*
 * Marker interface for the provisional meal booking list; it adds no members.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Refeicoes.MarcacaoProvisoria
{
    public interface ItblRefeicaoMarcacaoProvisoriaList : IDBEntityListBase
    {
    }
}
