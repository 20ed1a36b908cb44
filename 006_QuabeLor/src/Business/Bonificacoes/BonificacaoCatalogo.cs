/*
 * A product that a bonus offers in exchange for points. Helpers load the product and the bonus on
 * demand and expose the product's code and description and the bonus period as text. Every getter
 * reloads, and each text falls back to an empty string when the reference is missing.
 */
using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Bonificacoes
{
    /// <summary>
    /// Produto que uma bonificação dá a troco de Pontos.
    /// </summary>
    [Serializable]
    public class BonificacaoCatalogo : tblBonificacaoCatalogo
    {
        public BonificacaoCatalogo() : base(Sige3AppBase.Database)
        {
        }

        public BonificacaoCatalogo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BonificacaoCatalogoList(Database);
        }

        public Produto Produto
        {
            // ID 0 gives null without a query; each read calls Produto.GetByID again.
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
        }

        public Bonificacao Bonificacao
        {
            get
            {
                Bonificacao b = new Bonificacao(Database);
                // Builds a fresh Bonificacao on this entity's Database; the && skips Select when
                // refBonificacao is 0, and null also means no row was found.
                return refBonificacao != 0 && b.Select(refBonificacao) ? b : null;
            }
        }

        public string Codigo
        {
            // Reads Produto twice, so one call can mean two product lookups; Designacao does the
            // same.
            get { return Produto == null ? "" : Produto.Codigo; }
        }

        public string Designacao
        {
            get { return Produto == null ? "" : Produto.Descricao; }
        }

        public string PeriodoAsStr
        {
            // Reads Bonificacao twice, so one call can load the bonus up to two times.
            get { return Bonificacao == null ? "" : Bonificacao.PeriodoAsStr; }
        }
    }
}
