using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Planos
{
    [Serializable]
    public class PlanoList : tblPlanoList<Plano>
    {
        public PlanoList() : base(Sige3AppBase.Database)
        {
        }

        public PlanoList(Sige3Database database) : base(database)
        {
        }

        public static PlanoList GetAll()
        {
            PlanoList l = new PlanoList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }
    }
}
