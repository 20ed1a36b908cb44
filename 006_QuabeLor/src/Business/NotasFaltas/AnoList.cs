using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista de anos de escolaridade.
    /// </summary>
    [Serializable]
    public class AnoList : tblAnoList<Ano>
    {
        public AnoList() : base(Sige3AppBase.Database)
        {
        }

        public AnoList(Sige3Database database) : base(database)
        {
        }

        public static AnoList SelectAll(Sige3Database database)
        {
            AnoList l = new AnoList(database);
            l.SelectAll();
            return l;
        }

        public static AnoList GetAll()
        {
            AnoList list = new AnoList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }
    }
}
