/*
 * List of access zones, with a factory that loads every zone from the given database into a fresh
 * list.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoZonaList : tblAcessoZonaList<AcessoZona>
    {
        public AcessoZonaList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoZonaList(Sige3Database database) : base(database)
        {
        }

        public static AcessoZonaList SelectAll(Sige3Database database)
        {
            var list = new AcessoZonaList(database);
            list.SelectAll();
            return list;
        }
    }
}
