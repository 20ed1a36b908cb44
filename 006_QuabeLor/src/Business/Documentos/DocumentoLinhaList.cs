using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class DocumentoLinhaList : tblDocumentoLinhaList<DocumentoLinha>
    {
        public DocumentoLinhaList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoLinhaList(Sige3Database database) : base(database)
        {
        }

        public decimal TotalComIva
        {
            get { return this.Sum(l => l.TotalComIva); }
        }

        public decimal TotalSemIva
        {
            get { return this.Sum(l => l.TotalSemIva); }
        }
    }
}
