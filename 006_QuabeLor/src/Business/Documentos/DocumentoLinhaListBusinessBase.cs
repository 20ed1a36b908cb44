using QuabeLor.Business.Autocarros;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Classe de negócio das linhas de um documento: acrescentar a venda de um produto de autocarro.
    /// </summary>
    public abstract class DocumentoLinhaListBusinessBase : DocumentoLinhaListBaseBusinessBase
    {
        public DocumentoLinhaListBusinessBase(ItblDocumentoLinhaList parent)
            : base(parent)
        {
        }

        public abstract void AddBus(IProdutoBus bus, double quant, ItblUtilizador ut);
    }
}
