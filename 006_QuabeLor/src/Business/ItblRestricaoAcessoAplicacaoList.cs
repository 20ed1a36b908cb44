/*
 * Selects restrictions that match both an application and a posto.
 */
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblRestricaoAcessoAplicacaoList : IDBEntityListBase, IWebList
    {
        void SelectRowByAplicacaoPosto(long Aplicacao, long Posto);
    }
}
