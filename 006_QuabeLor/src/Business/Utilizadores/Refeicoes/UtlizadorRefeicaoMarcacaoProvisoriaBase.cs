/*
 * Records provisional meal bookings for one user; subclasses supply the record factory and the
 * queries by period, product and date.
 */
using System;
using QuabeLor.Business.Refeicoes.MarcacaoProvisoria;
using QuabeLor.Business.Refeicoes;

namespace QuabeLor.Business.Utilizadores.Refeicoes
{
    public abstract class UtlizadorRefeicaoMarcacaoProvisoriaBase
    {
        protected ItblUtilizador _parent;

        abstract public ItblRefeicaoMarcacaoProvisoria NewRefeicaoMarcacaoProvisoria();
        abstract public ItblRefeicaoMarcacaoProvisoriaList GetRefeicaoMarcacaoProvisoriaListBy(ItblRefeicaoPeriodo periodo, DateTime data);
        abstract public ItblRefeicaoMarcacaoProvisoriaList GetRefeicaoMarcacaoProvisoriaListBy(ItblRefeicaoPeriodo periodo, ItblProduto produto, DateTime data);

        public UtlizadorRefeicaoMarcacaoProvisoriaBase(ItblUtilizador parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Copies the IDs of the user, canteen, period and product into a new record, so none of
        /// them may be null, and inserts it. The only return is Ok, reached after Insert.
        /// </summary>
        public virtual RefeicaoVendaResult InsertRefeicaoMarcacaoProvisoria(ItblRefeitorio refeitorio, ItblRefeicaoPeriodo periodo, ItblProduto produto, DateTime data, int quant)
        {
            ItblRefeicaoMarcacaoProvisoria marcacao = NewRefeicaoMarcacaoProvisoria();
            marcacao.refUtilizador = _parent.ID;
            marcacao.refRefeitorio = refeitorio.ID;
            marcacao.refPeriodo = periodo.ID;
            marcacao.refProduto = produto.ID;
            marcacao.Data = data;
            marcacao.Quant = quant;
            marcacao.Insert();

            return RefeicaoVendaResult.Ok();
        }
    }
}
