using System;

namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// As regras de saldo (UtilizadorContaBusinessBase) de uma UtilizadorConta.
    /// </summary>
    public class UtilizadorContaBusiness : UtilizadorContaBusinessBase
    {
        public UtilizadorContaBusiness(UtilizadorConta parent) : base(parent)
        {
        }

        private UtilizadorConta Conta
        {
            get { return (UtilizadorConta)_parent; }
        }

        public override ItblUtilizador GetUtilizador()
        {
            return Conta.Utilizador;
        }

        public override decimal GetConsumoDoDia(DateTime dt)
        {
            return Conta.GetConsumoDoDia(dt);
        }

        /// <summary>
        /// O saldo como o lê AnaliseSaldo: negativo quando a conta tem dinheiro (UtilizadorConta.Saldo).
        /// </summary>
        public override decimal GetSaldo()
        {
            return Conta.Saldo;
        }
    }
}
