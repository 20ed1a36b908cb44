/*
 * Entity contract with an ID and a NIF, plus refCondicaoPagamento and refPlano longs of the same
 * type as ItblCondicaoPagamento.CondicaoPagamentoID and ItblPlano.PlanoID.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblFornecedor : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        string NIF { get; set; }
        long PC { get; set; }
        long refCondicaoPagamento { get; set; }
        long refPlano { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
