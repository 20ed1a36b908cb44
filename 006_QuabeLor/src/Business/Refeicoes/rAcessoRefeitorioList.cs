/*
 * Typed list of canteen access records, created on a given database or on Sige3AppBase.Database,
 * with no queries of its own.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Refeicoes
{
    /// <summary>
    /// Lista dos acessos aos refeitórios.
    /// </summary>
    [Serializable]
    public class rAcessoRefeitorioList : tblAcessoRefeitorioList<rAcessoRefeitorio>
    {
        public rAcessoRefeitorioList() : base(Sige3AppBase.Database)
        {
        }

        public rAcessoRefeitorioList(Sige3Database database) : base(database)
        {
        }
    }
}
