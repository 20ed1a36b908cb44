using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CAES
{
    /// <summary>
    /// Lista dos CAE.
    /// </summary>
    [Serializable]
    public class CAEList : tblCAEList<CAE>
    {
        public CAEList() : base(Sige3AppBase.Database)
        {
        }

        public CAEList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todos os CAE, com um CAE vazio à cabeça (nenhum).
        /// </summary>
        public static CAEList GetAllWithDefaultNone()
        {
            CAEList list = new CAEList(Sige3AppBase.Database);
            list.SelectAll();
            list.Insert(0, new CAE(Sige3AppBase.Database));
            return list;
        }
    }
}
