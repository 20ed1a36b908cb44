using System;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.IOs
{
    /// <summary>
    /// Movimento de stock de um produto num armazém. Entradas somam a quantidade ao stock, saídas tiram-na,
    /// SetStock fixa o stock nela; reservas e movimentos sem tipo não o mudam.
    /// </summary>
    [Serializable]
    public class ProdutoIO : tblProdutoIO
    {
        private Produto _Produto;

        public ProdutoIO() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoIO(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoIOList(Database);
        }

        public new ProdutoIOTipo Tipo
        {
            get { return (ProdutoIOTipo)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public Produto Produto
        {
            get
            {
                if (refProduto == 0) return null;
                if (_Produto == null || _Produto.ID != refProduto) _Produto = Produto.GetByID(refProduto);
                return _Produto;
            }
        }

        /// <summary>
        /// O documento de que o movimento vem (pela sua linha), null num movimento manual.
        /// </summary>
        public QuabeLor.Business.Documentos.Documento Documento
        {
            get
            {
                if (refDocumentoLinha == 0) return null;
                QuabeLor.Business.Documentos.DocumentoLinha l = new QuabeLor.Business.Documentos.DocumentoLinha(Database);
                return l.Select(refDocumentoLinha) && l.refDocumento != 0 ? QuabeLor.Business.Documentos.Documento.GetByID(l.refDocumento) : null;
            }
        }

        public string ProdutoCodigo
        {
            get { return Produto == null ? null : Produto.Codigo; }
        }

        /// <summary>
        /// O sinal do movimento no stock: 1 entra, -1 sai, 0 não mexe.
        /// </summary>
        public int Sinal
        {
            get
            {
                switch (Tipo)
                {
                    case ProdutoIOTipo.Entrada:
                    case ProdutoIOTipo.Devolução:
                        return 1;
                    // As operações diversas guardam a quantidade com o seu sinal (ivTransferirPA: -q à saída, q à entrada).
                    case ProdutoIOTipo.OperacoesDiversasEntrada:
                    case ProdutoIOTipo.OperacoesDiversasSaida:
                        return 1;
                    case ProdutoIOTipo.Saida:
                    case ProdutoIOTipo.Quebra:
                    case ProdutoIOTipo.Transferencia:
                        return -1;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// A quantidade sem sinal, como a ficha do movimento a mostra e a recebe: o tipo dá o sentido (uma saída
        /// guarda-se positiva); nas operações diversas e nos acertos, guardados com sinal, o sinal guardado fica.
        /// </summary>
        public double PositiveQuant
        {
            get { return Math.Abs(Quant); }
            set { Quant = Quant < 0 ? -value : value; }
        }

        /// <summary>
        /// A quantidade com o sentido do movimento no stock (uma saída de 3 dá "-3").
        /// </summary>
        public string QuantAsString
        {
            get { return (Sinal < 0 ? -Quant : Quant).ToString(); }
        }
    }
}
