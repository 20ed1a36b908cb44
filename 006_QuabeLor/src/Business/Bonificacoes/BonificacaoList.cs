/*
 * Typed list of Bonificacao rows, bound to Sige3AppBase.Database by default or to the database
 * given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Bonificacoes
{
    [Serializable]
    public class BonificacaoList : tblBonificacaoList<Bonificacao>
    {
        public BonificacaoList() : base(Sige3AppBase.Database)
        {
        }

        public BonificacaoList(Sige3Database database) : base(database)
        {
        }
    }
}
