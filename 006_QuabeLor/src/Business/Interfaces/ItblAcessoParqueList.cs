/*
 * List of park accesses whose InsertPagamento takes a document line and a date and returns an
 * IntegracaoResult.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Integracoes;

namespace QuabeLor.Business.Interfaces
{
    public interface ItblAcessoParqueList : IDBEntityListBase,IWebList
    {
        IntegracaoResult InsertPagamento(ItblDocumentoLinha line, DateTime data);
    }
}
