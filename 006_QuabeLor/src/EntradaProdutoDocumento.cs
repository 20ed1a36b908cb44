/*
 * Entity for the supplier document recorded on a product entry, with its list type. Its document
 * type is resolved from refTipoDocumento on every read, either as the full type object or as just
 * its name.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor
{
    /// <summary>
    /// O documento do fornecedor registado numa entrada de produtos: o tipo de documento e os números do documento
    /// e da requisição.
    /// </summary>
    [Serializable]
    public class EntradaProdutoDocumento : tblEntradaProdutoDocumento
    {
        public EntradaProdutoDocumento() : base(Sige3AppBase.Database)
        {
        }

        public EntradaProdutoDocumento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EntradaProdutoDocumentoList(Database);
        }

        public EntradaProdutoTipoDocumento EntradaProdutoTipoDocumento
        {
            get
            {
                // A new query runs on each read. Null when no type is set or when the referenced
                // row is not found.
                if (refTipoDocumento == 0) return null;
                EntradaProdutoTipoDocumento t = new EntradaProdutoTipoDocumento(Database);
                return t.Select(refTipoDocumento) ? t : null;
            }
        }

        public string TipoDocumentoNome
        {
            get
            {
                // Gives an empty string, not null, when no type is set or the row is missing, so
                // callers can display it as is.
                if (refTipoDocumento == 0) return "";
                EntradaProdutoTipoDocumento t = new EntradaProdutoTipoDocumento(Database);
                return t.Select(refTipoDocumento) ? t.Nome : "";
            }
        }
    }

    [Serializable]
    public class EntradaProdutoDocumentoList : tblEntradaProdutoDocumentoList<EntradaProdutoDocumento>
    {
        public EntradaProdutoDocumentoList() : base(Sige3AppBase.Database)
        {
        }

        public EntradaProdutoDocumentoList(Sige3Database database) : base(database)
        {
        }
    }
}
