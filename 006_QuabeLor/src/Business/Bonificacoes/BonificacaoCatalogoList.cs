/*
 * Typed list of the catalog products tied to a bonus.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Bonificacoes
{
    [Serializable]
    public class BonificacaoCatalogoList : tblBonificacaoCatalogoList<BonificacaoCatalogo>
    {
        public BonificacaoCatalogoList() : base(Sige3AppBase.Database)
        {
        }

        public BonificacaoCatalogoList(Sige3Database database) : base(database)
        {
        }

        public static BonificacaoCatalogoList GetbyBonificacao(Bonificacao bonificacao)
        {
            BonificacaoCatalogoList l = new BonificacaoCatalogoList(Sige3AppBase.Database);
            // A null bonus returns the list unloaded instead of throwing; either way the list is
            // bound to Sige3AppBase.Database.
            if (bonificacao != null) l.SelectRowByBonificacao(bonificacao.ID);
            return l;
        }
    }
}
