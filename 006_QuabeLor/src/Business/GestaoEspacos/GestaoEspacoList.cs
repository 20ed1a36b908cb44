/*
 * Typed list of GestaoEspaco rows, bound either to Sige3AppBase.Database or to a database given by
 * the caller.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    /// <summary>
    /// Lista de GestaoEspaco.
    /// </summary>
    [Serializable]
    public class GestaoEspacoList : tblGestaoEspacoList<GestaoEspaco>
    {
        public GestaoEspacoList() : base(Sige3AppBase.Database)
        {
        }

        public GestaoEspacoList(Sige3Database database) : base(database)
        {
        }

    }
}
