/*
 * ItblPlanoCC is a dated entry with a decimal Valor and a Descricao that names a plan through
 * refPlano and also carries refDocumento, refFechoCaixa and refNavisionExport links.
 * ItblPlanoCCList selects entries by plan, by document, by FechoCaixa, by date period or by
 * NavisionExport state, or all of them in ascending order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblPlanoCC : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        DateTime Data { get; set; }
        int deleted { get; set; }
        string Descricao { get; set; }
        /// <summary>
        /// IsSaldoInicial flags an entry as a starting balance, and the list has a matching
        /// SelectRowAllIniciais lookup.
        /// </summary>
        bool IsSaldoInicial { get; set; }
        long PC { get; set; }
        long PlanoCCID { get; set; }
        long refDocumento { get; set; }
        long refFechoCaixa { get; set; }
        long refNavisionExport { get; set; }
        long refPlano { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        decimal Valor { get; set; }
    }
    public interface ItblPlanoCCList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowAllCrescente();
        void SelectRowAllIniciais();
        void SelectRowByDocumento(long ID);
        void SelectRowByFechoCaixa(long ID);
        void SelectRowByNavisionExportNullData(DateTime Data);
        /// <summary>
        /// Takes two dates, Inicio and then Fim, so swapping the arguments passes a reversed range.
        /// </summary>
        void SelectRowByPeriodo(DateTime Inicio, DateTime Fim);
        void SelectRowByPlano(long ID);
        void SelectRowBySemFechoCaixaData(long ID, DateTime Data);
    }
}
