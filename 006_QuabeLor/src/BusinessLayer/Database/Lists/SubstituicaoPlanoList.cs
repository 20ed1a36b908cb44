/*
 * Typed list of chart-of-accounts substitutions, on the shared database or a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.BusinessLayer.Database.Lists
{
    [Serializable]
    public class SubstituicaoPlanoList : tblSubstituicaoPlanoList<SubstituicaoPlano>
    {
        public SubstituicaoPlanoList() : base(Sige3AppBase.Database)
        {
        }

        public SubstituicaoPlanoList(Sige3Database database) : base(database)
        {
        }
    }
}
