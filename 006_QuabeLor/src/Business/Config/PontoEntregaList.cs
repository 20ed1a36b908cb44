using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config
{
    [Serializable]
    public class PontoEntregaList : tblPontoEntregaList<PontoEntrega>
    {
        public PontoEntregaList() : base(Sige3AppBase.Database)
        {
        }

        public PontoEntregaList(Sige3Database database) : base(database)
        {
        }

        public static PontoEntregaList GetAll()
        {
            PontoEntregaList list = new PontoEntregaList();
            list.SelectAll();
            return list;
        }
    }
}
