/*
 * Business entity for a payment condition, built on the generated table class and bound either to
 * the application-wide database or to a given one.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Terceiros.CondicoesPagamentos
{
    /// <summary>
    /// Condição de pagamento de um terceiro (prazo em dias).
    /// </summary>
    [Serializable]
    public class CondicaoPagamento : tblCondicaoPagamento
    {
        public CondicaoPagamento() : base(Sige3AppBase.Database)
        {
        }

        public CondicaoPagamento(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets generic code get the matching list type, created on this entity's own database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new CondicaoPagamentoList(Database);
        }
    }
}
