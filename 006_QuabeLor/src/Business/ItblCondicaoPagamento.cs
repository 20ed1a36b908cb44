/*
 * ItblCondicaoPagamento carries a string Codigo, a Nome, an int Dias and a long
 * CondicaoPagamentoID, plus PC, UPD and USR. ItblCondicaoPagamentoList is an IList-based
 * collection that adds one lookup, SelectRowByCodigo, keyed on that same string Codigo.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblCondicaoPagamento : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        string Codigo { get; set; }
        long CondicaoPagamentoID { get; set; }
        int Dias { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblCondicaoPagamentoList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByCodigo(string Codigo);
    }
}
