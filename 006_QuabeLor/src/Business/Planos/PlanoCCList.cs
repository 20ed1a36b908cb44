using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Planos
{
    [Serializable]
    public class PlanoCCList : tblPlanoCCList<PlanoCC>
    {
        public PlanoCCList(Sige3Database database) : base(database)
        {
        }
    }
}
