/*
 * An identification document type with a long id and a Descricao.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblUtilizadorDocumentoIdentificacaoTipo : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        long DocumentoTipoID { get; set; }
        string Descricao { get; set; }
    }
}
