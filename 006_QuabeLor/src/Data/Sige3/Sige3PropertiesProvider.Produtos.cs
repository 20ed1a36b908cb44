using System;

namespace QuabeLor.Data.Sige3
{
    public partial class Sige3PropertiesProvider
    {
        /// <summary>
        /// Quantas linhas de documentos têm o produto.
        /// </summary>
        public int ExisteLinhaComProduto(long produtoID)
        {
            return Convert.ToInt32(GetFromSP("ExisteLinhaComProduto", produtoID));
        }

        /// <summary>
        /// O produto tem movimentos de stock ou linhas de documentos.
        /// </summary>
        public bool Produto_TemMovimentos(long produtoID)
        {
            return Convert.ToInt32(GetFromSP("Produto_TemMovimentos", produtoID)) > 0;
        }

        /// <summary>
        /// O stock (double) do produto no armazém à data: a soma dos movimentos até ela, com o seu sinal (um acerto
        /// de stock, SetStock, soma a diferença que registou).
        /// </summary>
        public object Produto_StockADataArmazem(long produtoID, DateTime data, long armazemID)
        {
            return GetFromSP("Produto_StockADataArmazem", produtoID, data, armazemID);
        }

        /// <summary>
        /// Põe como preço médio de custo do produto a média, pesada pelas quantidades, dos preços das entradas a partir
        /// da data (fica o que tinha sem entradas).
        /// </summary>
        public void RecalculaPrecoMedioAuto(long produtoID, DateTime data)
        {
            GetFromSP("RecalculaPrecoMedioAuto", produtoID, data);
        }

        /// <summary>
        /// Outro documento manual (não o documentoID) tem a chave dada: o mesmo documento em papel já foi registado.
        /// </summary>
        public bool ExisteDocumentoManual(string hashControl, long documentoID)
        {
            return Convert.ToInt32(GetFromSP("ExisteDocumentoManual", hashControl, documentoID)) > 0;
        }
    }
}
