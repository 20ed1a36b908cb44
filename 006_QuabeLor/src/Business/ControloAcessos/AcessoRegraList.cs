/*
 * List of access rules, with a factory that loads every rule of the given database into a new
 * list.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoRegraList : tblAcessoRegraList<AcessoRegra>
    {
        public AcessoRegraList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoRegraList(Sige3Database database) : base(database)
        {
        }

        public static AcessoRegraList SelectAll(Sige3Database database)
        {
            var list = new AcessoRegraList(database);
            list.SelectAll();
            return list;
        }
    }
}
