using System;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Utilizadores.Contas;

namespace QuabeLor.Business.Documentos
{
    public partial class Documento
    {
        private QuabeLor.Business.Documentos.DocumentoManual _Manual;

        /// <summary>Os totais do documento mudaram (uma grelha editou as suas linhas).</summary>
        [field: NonSerialized]
        public event Sub OnTotaisChanged;

        public void RaiseOnTotaisChanged()
        {
            if (OnTotaisChanged != null) OnTotaisChanged();
        }

        /// <summary>
        /// Larga as linhas em memória: a próxima leitura de Linhas volta a lê-las da base de dados.
        /// </summary>
        public void LinhasRefresh()
        {
            _Linhas = null;
        }

        /// <summary>
        /// Preenche o documento de uma venda na conta dada, ao seu utilizador.
        /// </summary>
        public void FillUtilizador(TipoDocumentoSerie serie, DateTime data, UtilizadorConta conta)
        {
            FillUtilizador(serie, data, conta == null ? null : conta.Utilizador, conta, null);
        }

        /// <summary>
        /// A série e o número em papel do documento manual (null no documento que não o é).
        /// </summary>
        private QuabeLor.Business.Documentos.DocumentoManual Manual
        {
            get
            {
                if (_Manual == null && DocumentoID != 0)
                {
                    var l = new DocumentoManualList(Database);
                    l.SelectRowByDocumento(DocumentoID);
                    _Manual = l.FirstOrDefault();
                }
                return _Manual;
            }
        }

        /// <summary>O documento foi escrito à mão (factura manual) e tem a sua série e o seu número em papel.</summary>
        public bool DocumentoManual
        {
            get { return Manual != null; }
            set
            {
                if (!value) _Manual = null;
                else if (Manual == null) _Manual = new QuabeLor.Business.Documentos.DocumentoManual(Database);
            }
        }

        public string NumeroManual
        {
            get { return Manual == null ? null : Manual.NumeroManual; }
            set { if (Manual != null) Manual.NumeroManual = value; }
        }

        public string SerieManual
        {
            get { return Manual == null ? null : Manual.SerieManual; }
            set { if (Manual != null) Manual.SerieManual = value; }
        }

        /// <summary>
        /// A chave do documento em papel (a série do documento, a série e o número manuais): dois documentos manuais
        /// com a mesma chave são o mesmo documento.
        /// </summary>
        public string HashControl
        {
            get { return Manual == null ? null : refTipoDocumentoSerie + ":" + SerieManual + "/" + NumeroManual; }
        }

        /// <summary>
        /// Grava, com o documento acabado de inserir, o documento do fornecedor da entrada de produtos e a série e o
        /// número do documento manual; false se algum não gravou.
        /// </summary>
        private bool InsertDetalhes()
        {
            if (_EntradaProdutoDetalhe != null && _EntradaProdutoDetalhe.ID == 0)
            {
                _EntradaProdutoDetalhe.refDocumento = DocumentoID;
                if (_EntradaProdutoDetalhe.Insert() == 0) return false;
            }
            if (_Manual != null && _Manual.ID == 0)
            {
                _Manual.refDocumento = DocumentoID;
                _Manual.HashControl = HashControl;
                if (_Manual.Insert() == 0) return false;
            }
            return true;
        }
    }
}
