/*
 * ItblCartao describes one card record: a long CardNumber, a string Serial, issue and expiry
 * dates, int Estado and Tipo codes, and an AutoBlock flag with its AutoBlockData date.
 * ItblCartaoList is an IList-based collection whose SelectRow methods narrow it by card number,
 * serial, user, group or type, or to free cards.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblCartao : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        bool AutoBlock { get; set; }
        DateTime AutoBlockData { get; set; }
        long CardNumber { get; set; }
        long CartaoID { get; set; }
        DateTime DataEmissao { get; set; }
        DateTime DataValidade { get; set; }
        int Estado { get; set; }
        long PC { get; set; }
        long refUtilizador { get; set; }
        string Serial { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        /// <summary>
        /// ValidadeActiva is a bool held apart from DataValidade, so a record keeps its expiry date
        /// whether or not this flag is set.
        /// </summary>
        bool ValidadeActiva { get; set; }
    }
    /// <summary>
    /// Each SelectRow method returns void, so the call itself hands back no rows.
    /// </summary>
    public interface ItblCartaoList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowAllFree();
        void SelectRowByCardNumber(int CardNumber);
        void SelectRowByGrupo(long Grupo);
        void SelectRowBySerial(string Serial);
        void SelectRowByUtilizadorID(long UtilizadorID);
        void SelectRowFreeByTipo(int Tipo);
    }
}
