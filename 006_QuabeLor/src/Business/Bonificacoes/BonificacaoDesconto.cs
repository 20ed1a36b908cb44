/*
 * A discount that a bonus gives for points. It has no product of its own, so its code, description
 * and period all come from the bonus. Each is an empty string when the bonus is missing.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Bonificacoes
{
    /// <summary>
    /// Desconto que uma bonificação dá a troco de Pontos.
    /// </summary>
    [Serializable]
    public class BonificacaoDesconto : tblBonificacaoDesconto
    {
        public BonificacaoDesconto() : base(Sige3AppBase.Database)
        {
        }

        public BonificacaoDesconto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BonificacaoDescontoList(Database);
        }

        public Bonificacao Bonificacao
        {
            get
            {
                Bonificacao b = new Bonificacao(Database);
                // Fresh instance on this entity's Database; refBonificacao 0 returns null without
                // calling Select.
                return refBonificacao != 0 && b.Select(refBonificacao) ? b : null;
            }
        }

        public string Codigo
        {
            // Each of these getters reads Bonificacao twice, so one call can load the bonus up to
            // two times.
            get { return Bonificacao == null ? "" : Bonificacao.Codigo; }
        }

        public string Designacao
        {
            get { return Bonificacao == null ? "" : Bonificacao.Designacao; }
        }

        public string PeriodoAsStr
        {
            get { return Bonificacao == null ? "" : Bonificacao.PeriodoAsStr; }
        }
    }
}
