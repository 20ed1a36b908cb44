/*
 * Declares selection calls for a document list, all returning void. Each filters by one criterion
 * or a pair of them: payment condition, cash close, date range, posto, series, status, type, third
 * party or utilizador.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business.VendasPendentes.Data;

namespace QuabeLor.Business.Documentos
{
    public interface ItblDocumentoList : IDBEntityListBase,IWebList
    {
        void SelectRowByCondicaoPagamento(long ID);
        void SelectRowByFechoCaixa(long ID);
        void SelectRowByFechoCaixaData(long ID,DateTime Data);
        void SelectRowByPeriodo(DateTime Inicio,DateTime Fim);
        /// <summary>
        /// Fim is written as System.DateTime, which is the same type as DateTime.
        /// </summary>
        void SelectRowByPeriodoSubsidiada( DateTime Inicio, System.DateTime Fim );
        void SelectRowByPeriodoTipo( DateTime Inicio, System.DateTime Fim, int Tipo );
        void SelectRowByPosto(long ID);
        void SelectRowBySerie(long Serie);
        void SelectRowBySerieNumero(long Serie,int Numero);
        /// <summary>
        /// Status and Tipo filters take plain ints; for example, (int)DocumentoStatus.Aberto is 10.
        /// </summary>
        void SelectRowByStatus(int Status);
        void SelectRowByStatusDates(int Status,DateTime inicio,DateTime Fim);
        void SelectRowByTerceiroOrderDataDesc(long TerceiroID);
        void SelectRowByTipo(int Tipo);
        void SelectRowByUtilizador(long UtilizadorID);
        void SelectRowByUtilizadorNaoExtornados(long UtilizadorID);
        void SelectRowByUtilizadorTipoNaoExtornados(long UtilizadorID,int Tipo);


    }

}
