using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class DocumentoList : tblDocumentoList<Documento>
    {
        public DocumentoList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os documentos emitidos ao contribuinte nif.
        /// </summary>
        public void SelectRowByNIF(string nif)
        {
            LoadFromSP("tblDocumento_SelectRowByNIF", nif ?? "");
        }

        /// <summary>
        /// Os documentos em aberto (pendentes, não anulados) do terceiro.
        /// </summary>
        public static DocumentoList GetByTipoInicioFim(Sige3Database database, QuabeLor.Types.Enums2.TiposDocumento tipo, DateTime inicio, DateTime fim)
        {
            DocumentoList l = new DocumentoList(database);
            l.SelectRowByPeriodoTipo(inicio, fim, (int)tipo);
            return l;
        }

        /// <summary>
        /// Os documentos integrados ainda não transferidos para o sistema externo (sem DocumentoTransferido), por data.
        /// </summary>
        /// <summary>Os documentos integrados ainda não enviados ao Primavera (DocumentoPrimavera).</summary>
        public void SelectToPrimaveraMais()
        {
            LoadFromSP("tblDocumento_SelectToPrimaveraMais", (int)DocumentoStatus.Integrado);
        }

        public void SelectToExportZalreno()
        {
            LoadFromSP("tblDocumento_SelectToExportZalreno", (int)DocumentoStatus.Integrado);
        }

        public void SelectAbertosByTerceiro(QuabeLor.Business.Terceiros.Terceiro terceiro)
        {
            LoadFromSP("tblDocumento_SelectAbertosByTerceiro", terceiro == null ? 0 : terceiro.ID);
        }

        public decimal Total
        {
            get
            {
                decimal t = 0;
                foreach (Documento d in this) t += d.Total;
                return t;
            }
        }

        /// <summary>
        /// Os estornos do documento.
        /// </summary>
        public static DocumentoList GetEstornosByDocumento(long DocumentoID)
        {
            DocumentoList l = new DocumentoList(Sige3AppBase.Database);
            l.SelectRowByDocumentoExtorno(DocumentoID);
            return l;
        }

        public static DocumentoList GetByUtilizador(long UtilizadorID)
        {
            DocumentoList l = new DocumentoList(Sige3AppBase.Database);
            l.SelectRowByUtilizador(UtilizadorID);
            return l;
        }

        /// <summary>
        /// Os documentos da série, por número.
        /// </summary>
        public void SelectBySerie(QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerie serie)
        {
            SelectRowBySerie(serie.ID);
        }

        /// <summary>
        /// Os documentos da série emitidos entre os dias dados (inclusive), por número.
        /// </summary>
        public void SelectBySerieDatas(QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerie serie, DateTime inicio, DateTime fim)
        {
            LoadFromSP("tblDocumento_SelectRowBySerieDatas", serie.ID, inicio.Date, fim.Date.AddDays(1).AddTicks(-1));
        }

        public void SelectByPeriodo(DatePeriod periodo)
        {
            SelectRowByPeriodo(periodo.Inicio, periodo.Fim);
        }

        /// <summary>
        /// Os documentos integrados de terceiros vencidos há pelo menos diasAtraso dias que ainda têm valor por pagar
        /// (sem contar os estornados nem os recibos estornados).
        /// </summary>
        public void SelectDocumentosAbertos(int diasAtraso)
        {
            LoadFromSP("tblDocumento_SelectVencidos", Sige3AppBase.Now.Date.AddDays(-diasAtraso));
            RemoveAll(d => d.GetPorPagarEcludingExtornos() <= 0);
        }

        /// <summary>
        /// Os documentos integrados ainda não transferidos que têm alguma linha com valor, por data.
        /// </summary>
        public void SelectByNotTransferidosRecibosComValor()
        {
            LoadFromSP("tblDocumento_SelectByNotTransferidosComValor", (int)DocumentoStatus.Integrado);
        }

        /// <summary>
        /// A posição do primeiro documento do dia de data (-1 se não houver nenhum).
        /// </summary>
        public int IndexOfData(DateTime data)
        {
            return FindIndex(d => d.Data.Date == data.Date);
        }
    }
}
