using System;
using QuabeLor.Business.Produtos.Refeicoes;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// A marcação gravada numa linha de documento: o período (refPeriodo) e as datas marcadas.
    /// </summary>
    public class DocumentoLinhaMarcacao
    {
        private readonly DocumentoLinha _linha;

        public DocumentoLinhaMarcacao(DocumentoLinha linha)
        {
            _linha = linha;
        }

        public Periodo Periodo
        {
            get { return _linha.refPeriodo == 0 ? null : Periodo.GetByID(_linha.refPeriodo); }
        }

        public DateTime Inicio
        {
            get { return _linha.MarcacaoInicio; }
        }

        public DateTime Fim
        {
            get { return _linha.MarcacaoFim; }
        }
    }
}
