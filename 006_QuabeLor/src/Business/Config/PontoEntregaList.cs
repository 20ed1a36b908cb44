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

        /// <summary>
        /// Uma lista de pontos de entrega com os objectos escolhidos (os que não são pontos de entrega ficam de fora).
        /// </summary>
        public static PontoEntregaList FromGeneric(Sige3Database database, System.Collections.Generic.IEnumerable<object> items)
        {
            PontoEntregaList list = new PontoEntregaList(database);
            foreach (object o in items)
                if (o is PontoEntrega) list.Add((PontoEntrega)o);
            return list;
        }
    }
}
