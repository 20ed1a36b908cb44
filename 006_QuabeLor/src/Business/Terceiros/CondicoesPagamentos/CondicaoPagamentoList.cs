/*
 * List of payment conditions, created on the application-wide database by default or on a given
 * one; it adds no queries of its own to the generated base list.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Terceiros.CondicoesPagamentos
{
    /// <summary>
    /// Lista de condições de pagamento.
    /// </summary>
    [Serializable]
    public class CondicaoPagamentoList : tblCondicaoPagamentoList<CondicaoPagamento>
    {
        public CondicaoPagamentoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public CondicaoPagamentoList(Sige3Database database) : base(database)
        {
        }
    }
}
