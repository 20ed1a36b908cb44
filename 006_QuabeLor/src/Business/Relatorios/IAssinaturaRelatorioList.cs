/*
 * Entity list loaded for one IRelatorio through SelectbyRelatorio.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Relatorios
{
    public interface IAssinaturaRelatorioList : IDBEntityListBase
    {
        void SelectbyRelatorio(IRelatorio r);
    }
}
