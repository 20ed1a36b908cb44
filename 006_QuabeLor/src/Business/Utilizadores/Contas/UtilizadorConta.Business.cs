using System;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// O contrato ItblUtilizadorConta: as regras de saldo da conta (GetBusiness).
    /// </summary>
    public partial class UtilizadorConta : ItblUtilizadorConta
    {
        UtilizadorContaBusiness _business;

        /// <summary>
        /// As regras de saldo da conta (AnaliseSaldo...).
        /// </summary>
        public UtilizadorContaBusinessBase GetBusiness()
        {
            if (_business == null)
                _business = new UtilizadorContaBusiness(this);
            return _business;
        }

        /// <summary>
        /// O consumo do dia dado nesta conta (como GetConsumoDoDia(), para outro dia).
        /// </summary>
        public decimal GetConsumoDoDia(DateTime dia)
        {
            object ret = db.ExecuteScalar("tblUtilizadorConta_GetConsumoDoDia", new object[] { ID, dia });
            return ret == null || ret is DBNull ? 0 : Convert.ToDecimal(ret);
        }

        /// <summary>
        /// Uma venda pode deixar a conta negativa quando o utilizador tem limite de crédito.
        /// </summary>
        public bool PodeVenderSaldoNegativo()
        {
            Utilizador ut = Utilizador;
            return ut != null && ut.LimiteCredito > 0;
        }

        public ItblPlano GetPlano()
        {
            return Plano;
        }

        public QuabeLor.Business.Utilizadores.ProdutosPreco.UtilizadorProdutoPrecoBusinessBase GetUtilizadorProdutoPrecoBusiness()
        {
            return Utilizador == null ? null : Utilizador.GetBusiness().GetProdutosPreco();
        }
    }
}
