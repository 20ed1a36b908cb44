/*
 * Third-party list selections: all by name, by code, by payment condition, by plan, by int type,
 * or active direct debits only.
 */
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblTerceiroList : IDBEntityListBase,IWebList
    {
        void SelectRowAllByNome();
        void SelectRowByCodigo(string Codigo);
        void SelectRowByCondicaoPagamento(long ID);
        void SelectRowByPlano(long ID);
        void SelectRowByTipo(int Tipo);
        void SelectRowDebitoDirectoActivos();
    }
}
