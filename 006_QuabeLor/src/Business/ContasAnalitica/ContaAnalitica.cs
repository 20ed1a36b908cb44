using QuabeLor.Business.CentroCustos;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ContasAnalitica
{
    /// <summary>
    /// The analytic accounts are the cost centres (the Gestor's "Contas analíticas" screens keep the cost centres of
    /// products, users and stations).
    /// </summary>
    public static class ContaAnalitica
    {
        public static CentroCusto GetByID(Sige3Database database, long id)
        {
            return CentroCusto.GetByID(database, id);
        }
    }
}
