/*
 * Typed list of DocumentoPrimavera entities, created on a given database or on the application's
 * default one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.DocumentoPrimaveras
{
    [Serializable]
    public class DocumentoPrimaveraList : tblDocumentoPrimaveraList<DocumentoPrimavera>
    {
        public DocumentoPrimaveraList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoPrimaveraList(Sige3Database database) : base(database)
        {
        }
    }
}
