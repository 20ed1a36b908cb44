/*
 * List of links between requisitions and the goods-receipt documents that received them. It can
 * load links from either side, find the requisition of a given receipt, and gather the lines of
 * every receipt in the list.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class DocumentoRequisicaoList : tblDocumentoRequisicaoList<DocumentoRequisicao>
    {
        public DocumentoRequisicaoList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoRequisicaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>As entradas de produtos que receberam a requisição.</summary>
        public void SelectByDocumentoRequisicao(long refDocumentoRequisicao)
        {
            SelectRowByDocumentoRequisicao(refDocumentoRequisicao);
        }

        /// <summary>A requisição que a entrada de produtos recebeu (null se nenhuma).</summary>
        public static Documento GetRequisicaoByNotaEntrada(long refDocumentoEntrada)
        {
            DocumentoRequisicaoList l = new DocumentoRequisicaoList(Sige3AppBase.Database);
            // An ID of 0 skips the query, so the list stays empty and the method returns null.
            if (refDocumentoEntrada != 0) l.SelectRowByDocumentoEntrada(refDocumentoEntrada);
            // When a receipt has several links, only the first one counts.
            DocumentoRequisicao r = l.FirstOrDefault();
            return r == null ? null : Documento.GetByID(Sige3AppBase.Database, r.refDocumentoRequisicao);
        }

        /// <summary>As linhas de todas as entradas de produtos da lista.</summary>
        public DocumentoLinhaList GetLinhas()
        {
            DocumentoLinhaList linhas = new DocumentoLinhaList(Database);
            foreach (DocumentoRequisicao r in this)
            {
                Documento entrada = r.DocumentoEntrada;
                // Links whose receipt is null are skipped. Lines are appended in list order, so
                // the lines of each receipt stay together.
                if (entrada != null) linhas.AddRange(entrada.Linhas);
            }
            return linhas;
        }
    }
}
