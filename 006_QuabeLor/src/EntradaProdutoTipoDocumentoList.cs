/*
 * Typed list of product-entry document types, bound to the default application database or to the
 * one given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor
{
    [Serializable]
    public class EntradaProdutoTipoDocumentoList : tblEntradaProdutoTipoDocumentoList<EntradaProdutoTipoDocumento>
    {
        public EntradaProdutoTipoDocumentoList() : base(Sige3AppBase.Database)
        {
        }

        public EntradaProdutoTipoDocumentoList(Sige3Database database) : base(database)
        {
        }
    }
}
