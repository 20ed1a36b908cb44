/*
 * Maps a printer, a copy type and a copy size to the product charged for each copy. The integer
 * columns are exposed both as enums and as raw ints, and the printer and product names are looked
 * up for display.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// Produto cobrado por uma cópia de um tipo (preto ou cores) e tamanho numa impressora.
    /// </summary>
    [Serializable]
    public class ImpressoraProduto : tblImpressoraProduto
    {
        public ImpressoraProduto() : base(Sige3AppBase.Database)
        {
        }

        public ImpressoraProduto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ImpressoraProdutoList(Database);
        }

        /// <summary>
        /// Hides the base integer behind the enum; casts go both ways without checking that the
        /// value is a defined member.
        /// </summary>
        public new QuabeLor.Types.Enums2.TamanhosCopia TamanhoImpressao
        {
            get { return (QuabeLor.Types.Enums2.TamanhosCopia)base.TamanhoImpressao; }
            set { base.TamanhoImpressao = (int)value; }
        }

        public new QuabeLor.Types.Enums2.TiposCopia TipoImpressao
        {
            get { return (QuabeLor.Types.Enums2.TiposCopia)base.TipoImpressao; }
            set { base.TipoImpressao = (int)value; }
        }

        /// <summary>
        /// Raw integer views of the same two columns, for binding to plain numbers.
        /// </summary>
        public int TamanhoImpressaoAsInt
        {
            get { return base.TamanhoImpressao; }
            set { base.TamanhoImpressao = value; }
        }

        public int TipoImpressaoAsInt
        {
            get { return base.TipoImpressao; }
            set { base.TipoImpressao = value; }
        }

        public string NomeImpressora
        {
            // Looks up even when refImpressora is 0; a null lookup gives an empty name.
            get { Impressora i = Impressora.GetByID(refImpressora); return i == null ? "" : i.Nome; }
        }

        public string NomeProduto
        {
            // A product reference of 0 skips the lookup and gives an empty name.
            get { var p = refProduto == 0 ? null : QuabeLor.Business.Produtos.Produto.GetByID(refProduto); return p == null ? "" : p.Descricao; }
        }
    }
}
