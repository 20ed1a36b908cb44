using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Parentescos
{
    /// <summary>
    /// Lista de parentescos.
    /// </summary>
    [Serializable]
    public class ParentescoList : tblParentescoList<Parentesco>
    {
        public ParentescoList(Sige3Database database) : base(database)
        {
        }
    }
}
