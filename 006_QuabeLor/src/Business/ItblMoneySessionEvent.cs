/*
 * ItblMoneySessionEvent is an entry linked to an ItblMoneySession by refMoneySession, with a
 * Descricao and three decimal amounts: Valor, Notas and Moedas.
 * ItblMoneySessionEventList.SelectRowByMoneySession selects the entries for one session ID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblMoneySessionEvent : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        string Descricao { get; set; }
        long ID { get; set; }
        decimal Moedas { get; set; }
        decimal Notas { get; set; }
        long PC { get; set; }
        long refMoneySession { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        decimal Valor { get; set; }
    }
    public interface ItblMoneySessionEventList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByMoneySession(long ID);
    }
}
