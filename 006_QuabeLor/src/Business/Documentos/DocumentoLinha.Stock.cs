using QuabeLor.BusinessLayer.IOs;

namespace QuabeLor.Business.Documentos
{
    public partial class DocumentoLinha
    {
        /// <summary>
        /// O tipo do movimento de stock que a linha dá quando o documento é gravado com
        /// Documento.InsertAndIntegrate(TransStart, data, descricao); Nenhum: não mexe no stock.
        /// </summary>
        public ProdutoIOTipo ProdutoIOTipo { get; set; }
    }
}
