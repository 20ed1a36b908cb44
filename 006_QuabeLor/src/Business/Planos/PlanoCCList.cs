using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Planos
{
    [Serializable]
    public class PlanoCCList : tblPlanoCCList<PlanoCC>
    {
        public PlanoCCList() : base(Sige3AppBase.Database)
        {
        }

        public PlanoCCList(Sige3Database database) : base(database)
        {
        }
    }
}
