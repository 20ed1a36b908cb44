/*
 * List of time profiles, with a factory that loads all of them from the given database into a new
 * list.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoRegraTimeProfileList : tblAcessoRegraTimeProfileList<AcessoRegraTimeProfile>
    {
        public AcessoRegraTimeProfileList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoRegraTimeProfileList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Each call queries the database again; nothing is cached between calls.
        /// </summary>
        public static AcessoRegraTimeProfileList SelectAll(Sige3Database database)
        {
            var list = new AcessoRegraTimeProfileList(database);
            list.SelectAll();
            return list;
        }
    }
}
