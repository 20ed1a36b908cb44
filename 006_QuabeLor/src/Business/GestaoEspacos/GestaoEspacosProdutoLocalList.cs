/*
 * Typed list of GestaoEspacosProdutoLocal rows, bound to the application database or to a given
 * one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    [Serializable]
    public class GestaoEspacosProdutoLocalList : tblGestaoEspacosProdutoLocalList<GestaoEspacosProdutoLocal>
    {
        public GestaoEspacosProdutoLocalList() : base(Sige3AppBase.Database)
        {
        }

        public GestaoEspacosProdutoLocalList(Sige3Database database) : base(database)
        {
        }
    }
}
