using QuabeLor.Business.Interfaces;
using QuabeLor.Data;

namespace QuabeLor.Business.Produtos.Resticoes
{
    public interface ItblProdutoRestricaoList : IDBEntityListBase
    {
        bool IsIn(ItblUtilizador ut, ItblEscaloes escalao, bool todos, ItblUtilizadorClasse utilizadorClasse);
    }
}
