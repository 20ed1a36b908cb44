/*
 * Decides whether a product may be sold to a user from a default rule plus a list of exceptions.
 * Subclasses supply the Active flag, the Default rule and the exception list, and CanSell combines
 * them into an Ok or AcessoNegado result.
 */
using QuabeLor.Business.Interfaces;

namespace QuabeLor.Business.Produtos.Resticoes
{
    public abstract class IProduto_RestricoesBase
    {
        protected ItblProduto prod;

        public abstract bool Active
        {
            get;
            set;
        }

        public abstract RestricaoTipos Default
        {
            get;
            set;
        }

        public abstract ItblProdutoRestricaoList GetExcepcoes();

        #region Constructor

        public IProduto_RestricoesBase(ItblProduto parent):base()
        {
            prod = parent;
        }

        #endregion

        #region Methods

        public ProdutoRestricoesVendaResult CanSell(ItblUtilizador ut, ItblEscaloes escalao, ItblUtilizadorClasse utilizadorClasse = null)
        {
            if (!Active)
                return ProdutoRestricoesVendaResult.Ok();

            bool autoriza = Default == RestricaoTipos.NegarLista || Default == RestricaoTipos.NegarListaTodos;

            ItblProdutoRestricaoList prerl = GetExcepcoes();

            if (prerl.IsIn(ut, escalao, Default == RestricaoTipos.AutorizarListaTodos || Default == RestricaoTipos.NegarListaTodos, utilizadorClasse))
                autoriza = !autoriza;

            if (!autoriza)
                return ProdutoRestricoesVendaResult.AcessoNegado();

            return ProdutoRestricoesVendaResult.Ok();
        }

        #endregion
    }
}
