/*
 * Typed list of the discounts tied to a bonus.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Bonificacoes
{
    [Serializable]
    public class BonificacaoDescontoList : tblBonificacaoDescontoList<BonificacaoDesconto>
    {
        public BonificacaoDescontoList() : base(Sige3AppBase.Database)
        {
        }

        public BonificacaoDescontoList(Sige3Database database) : base(database)
        {
        }

        public static BonificacaoDescontoList GetbyBonificacao(Bonificacao bonificacao)
        {
            BonificacaoDescontoList l = new BonificacaoDescontoList(Sige3AppBase.Database);
            // A null bonus returns the list unloaded instead of throwing; either way the list is
            // bound to Sige3AppBase.Database.
            if (bonificacao != null) l.SelectRowByBonificacao(bonificacao.ID);
            return l;
        }
    }
}
