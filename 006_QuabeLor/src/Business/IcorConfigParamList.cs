/*
 * A list of setting rows, filtered by key alone or by key, posto and application together.
 */
using System.Collections;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface IcorConfigParamList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectByChave(string Chave);
        void SelectByChavePostoAplicacao(string Chave, long Posto, long Aplicacao);

    }
}
