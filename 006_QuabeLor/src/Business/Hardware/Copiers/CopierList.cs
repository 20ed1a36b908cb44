/*
 * Typed list of Copier rows, bound to the application database or to a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Hardware.Copiers
{
    /// <summary>
    /// Lista das fotocopiadoras.
    /// </summary>
    [Serializable]
    public class CopierList : tblCopierList<Copier>
    {
        public CopierList() : base(Sige3AppBase.Database)
        {
        }

        public CopierList(Sige3Database database) : base(database)
        {
        }
    }
}
