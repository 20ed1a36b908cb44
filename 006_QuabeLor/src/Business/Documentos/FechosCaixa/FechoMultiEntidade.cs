using System;
using System.Collections.Generic;
using QuabeLor.Business.Entidades;

namespace QuabeLor.Business.Documentos.FechosCaixa
{
    /// <summary>
    /// Total de um modo de pagamento no resumo de fecho de uma entidade.
    /// </summary>
    [Serializable]
    public class ResumoPagamentoEntidade
    {
        public string ModoPagamento { get; set; }
        public decimal Total { get; set; }
    }

    /// <summary>
    /// Resumo de fecho de caixa de uma entidade: as vendas e os carregamentos por modo de pagamento.
    /// </summary>
    [Serializable]
    public class FechoMultiEntidade
    {
        public FechoMultiEntidade(Entidade entidade)
        {
            Entidade = entidade;
            Vendas = new List<ResumoPagamentoEntidade>();
            Carregamentos = new List<ResumoPagamentoEntidade>();
        }

        public Entidade Entidade { get; private set; }
        public List<ResumoPagamentoEntidade> Vendas { get; private set; }
        public List<ResumoPagamentoEntidade> Carregamentos { get; private set; }

        /// <summary>
        /// Vendas mais carregamentos.
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal total = 0;
                foreach (ResumoPagamentoEntidade r in Vendas) total += r.Total;
                foreach (ResumoPagamentoEntidade r in Carregamentos) total += r.Total;
                return total;
            }
        }
    }

    /// <summary>
    /// Os resumos de fecho de caixa das entidades.
    /// </summary>
    [Serializable]
    public class FechoMultiEntidadeList : List<FechoMultiEntidade>
    {
        public decimal Total
        {
            get
            {
                decimal total = 0;
                foreach (FechoMultiEntidade f in this) total += f.Total;
                return total;
            }
        }
    }
}
