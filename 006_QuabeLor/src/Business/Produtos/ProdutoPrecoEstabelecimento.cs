/*
 * The price of a product at one establishment. It adds two display helpers: the establishment's
 * name, looked up through its reference, and the price formatted as money text.
 */
using System;
using QuabeLor.Business.Entidades;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Preço de um produto num estabelecimento.
    /// </summary>
    [Serializable]
    public class ProdutoPrecoEstabelecimento : tblProdutoPrecoEstabelecimento
    {
        public ProdutoPrecoEstabelecimento() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoPrecoEstabelecimento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoPrecoEstabelecimentoList(Database);
        }

        public string NomeEstabelecimento
        {
            get
            {
                // A zero reference means no establishment, so no lookup runs. The name is empty
                // when the reference is zero or when GetByID finds nothing.
                Establecimento e = refEstabelecimento == 0 ? null : Establecimento.GetByID(refEstabelecimento);
                return e == null ? "" : e.Nome;
            }
        }

        public string PrecoAsStr
        {
            get { return MioConv.MoneyToStr(Preco); }
        }
    }
}
