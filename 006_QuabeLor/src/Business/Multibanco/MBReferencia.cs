/*
 * A multibanco reference record with a Documentos property that loads the documents it pays from
 * the same database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Referência multibanco de um terceiro, com o montante máximo e os documentos que paga.
    /// </summary>
    [Serializable]
    public class MBReferencia : tblMBReferencia
    {
        public MBReferencia() : base(Sige3AppBase.Database)
        {
        }

        public MBReferencia(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The list returned shares this record's Database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new MBReferenciaList(Database);
        }

        public MBReferenciaDocumentoList Documentos
        {
            get
            {
                MBReferenciaDocumentoList l = new MBReferenciaDocumentoList(Database);
                // An unsaved reference, with ID 0, returns an empty list without querying. Every
                // read runs a new query, so hold on to the result rather than reading the property
                // in a loop.
                if (ID != 0)
                    l.SelectRowByMBReferencia(ID);
                return l;
            }
        }
    }
}
