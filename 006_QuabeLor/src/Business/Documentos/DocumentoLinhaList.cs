using System;
using System.Linq;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class DocumentoLinhaList : tblDocumentoLinhaList<DocumentoLinha>
    {
        public DocumentoLinhaList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoLinhaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O documento das linhas (dado por Documento.Linhas).
        /// </summary>
        internal Documento Documento { get; set; }

        /// <summary>
        /// Adiciona uma linha normal do produto, ao preço dado (com IVA, à taxa do produto). Num documento com a conta
        /// de um utilizador, a linha debita essa conta ao integrar.
        /// </summary>
        public DocumentoLinha AddNormal(QuabeLor.Business.Produtos.Produto produto, string descricao, double quant,
            QuabeLor.Business.Produtos.PrecoProduto preco)
        {
            DocumentoLinha l = new DocumentoLinha(Database);
            l.refProduto = produto == null ? 0 : produto.ID;
            l.Descricao = descricao;
            l.Unidade = produto == null ? null : produto.Unidade;
            l.Quant = quant;
            l.PrecoUnitario = preco.ValorComIva;
            l.PrecoUnitario2 = preco.Valor2ComIva;
            l.IvaTaxa = produto == null ? 0 : produto.IvaTaxa;
            l.IvaIncluido = true;
            l.Tipo = DocumentoLinhaTipos.Normal;
            l.Ordem = Count + 1;
            if (Documento != null)
            {
                l.Documento = Documento;
                l.refUtilizador = Documento.refUtilizador;
                UtilizadorConta conta = Documento.Conta;
                if (conta != null) l.refPlano = conta.refPlano;
            }
            Add(l);
            return l;
        }

        /// <summary>
        /// As linhas do documento.
        /// </summary>
        public void SelectByDocumento(Documento d)
        {
            SelectRowByDocumento(d.ID);
        }

        /// <summary>
        /// Adiciona uma linha só de texto (sem valor).
        /// </summary>
        public DocumentoLinha AddTexto(string texto)
        {
            DocumentoLinha l = new DocumentoLinha(Database);
            l.Descricao = texto;
            l.Tipo = DocumentoLinhaTipos.Texto;
            l.Ordem = Count + 1;
            if (Documento != null)
            {
                l.Documento = Documento;
                l.refUtilizador = Documento.refUtilizador;
            }
            Add(l);
            return l;
        }

        /// <summary>
        /// Adiciona uma linha normal do produto (com a descrição do produto), ao preço dado.
        /// </summary>
        public DocumentoLinha AddNormal(QuabeLor.Business.Produtos.Produto produto, double quant, QuabeLor.Business.Produtos.PrecoProduto preco)
        {
            return AddNormal(produto, produto == null ? "" : produto.Descricao, quant, preco);
        }

        /// <summary>
        /// As linhas do produto em documentos com data entre inicio e fim (inclusive).
        /// </summary>
        public void SelectByProdutoEntreDatas(QuabeLor.Business.Produtos.Produto produto, DateTime inicio, DateTime fim)
        {
            LoadFromSP("tblDocumentoLinha_SelectByProdutoEntreDatas", produto.ID, inicio, fim);
        }

        /// <summary>A quantidade que as linhas da lista têm do produto da linha dada.</summary>
        public double GetQtdByProduto(DocumentoLinha linha)
        {
            double quant = 0;
            foreach (DocumentoLinha l in this)
                if (l.refProduto == linha.refProduto) quant += l.Quant;
            return quant;
        }

        public decimal TotalComIva
        {
            get { return this.Sum(l => l.TotalComIva); }
        }

        public decimal TotalSemIva
        {
            get { return this.Sum(l => l.TotalSemIva); }
        }
    }
}
