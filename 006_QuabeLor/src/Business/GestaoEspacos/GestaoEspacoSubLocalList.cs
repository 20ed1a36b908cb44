/*
 * Typed list of GestaoEspacoSubLocal rows, bound to the application database or to a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    [Serializable]
    public class GestaoEspacoSubLocalList : tblGestaoEspacoSubLocalList<GestaoEspacoSubLocal>
    {
        public GestaoEspacoSubLocalList() : base(Sige3AppBase.Database)
        {
        }

        public GestaoEspacoSubLocalList(Sige3Database database) : base(database)
        {
        }
    }
}
