using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.DocumentoPrimaveras
{
    /// <summary>
    /// A document sent to Primavera (or passed over as having nothing to post), and when: it is not selected again.
    /// </summary>
    [Serializable]
    public class DocumentoPrimavera : tblDocumentoPrimavera
    {
        public DocumentoPrimavera() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoPrimavera(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoPrimaveraList(Database);
        }
    }
}
