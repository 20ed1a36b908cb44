using System;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// O contrato ItblUtilizador (o que as fábricas de resultados e as regras de venda/consumo lêem do utilizador).
    /// </summary>
    public partial class Utilizador : ItblUtilizador
    {
        UtilizadorBusiness _business;

        public DateTime Now
        {
            get { return Sige3AppBase.Now; }
        }

        public UtilizadorBusinessBase GetBusiness()
        {
            if (_business == null)
                _business = new UtilizadorBusiness(this);
            return _business;
        }

        /// <summary>
        /// O escalão de produto do utilizador (null se o utilizador não tem escalões).
        /// </summary>
        public ItblEscalaoProduto GetEscalaoProduto()
        {
            return ProdutoBusinessBase.GetEscalaoProduto(this);
        }

        public ItblUtilizadorConta GetContaNormal()
        {
            return GetBusiness().GetContaNormal();
        }

        /// <summary>
        /// A marca "bloqueia anulação de refeições" que a ficha do utilizador liga a Custom.BloqueiaAnulacao.
        /// </summary>
        public bool GetBloqueiaAnulacao()
        {
            return Custom.BloqueiaAnulacao;
        }
    }
}
