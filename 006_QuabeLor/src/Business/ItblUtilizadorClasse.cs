using QuabeLor.Data;

namespace QuabeLor.Business
{
    /// <summary>
    /// Classe do utilizador, tida em conta nas restrições de venda.
    /// </summary>
    public interface ItblUtilizadorClasse : IDBEntityBase
    {
    }
}
