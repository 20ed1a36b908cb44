using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Planos
{
    [Serializable]
    public class PlanoCCList : tblPlanoCCList<PlanoCC>
    {
        public PlanoCCList() : base(Sige3AppBase.Database)
        {
        }

        public PlanoCCList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os movimentos de conta lançados pelo documento.
        /// </summary>
        public void SelectByDocumento(QuabeLor.Business.Documentos.Documento documento)
        {
            SelectRowByDocumento(documento.ID);
        }

        /// <summary>
        /// Os movimentos da conta nos últimos dias dias (desde o início do dia de há dias dias).
        /// </summary>
        public void SelectRowByPlanoDias(long refPlano, int dias)
        {
            LoadFromSP("tblPlanoCC_SelectRowByPlanoDias", refPlano, dias);
        }

        /// <summary>
        /// Os movimentos da conta entre inicio e fim (inclusive), cada um com o saldo da conta depois dele.
        /// </summary>
        public void SelectByPlanoPeriodo(Plano plano, DateTime inicio, DateTime fim)
        {
            Clear();
            if (plano == null) return;
            SelectRowByPlano(plano.ID);
            decimal saldo = 0;
            foreach (PlanoCC cc in this)
            {
                saldo += cc.Valor;
                cc.Saldo = saldo;
            }
            RemoveAll(cc => cc.Data < inicio || cc.Data > fim);
        }

        /// <summary>
        /// Os movimentos da conta de utilizador no período: os da conta do plano (plano, ou o da conta).
        /// </summary>
        public void SelectByContaPlanoPeriodo(QuabeLor.Business.Utilizadores.Contas.UtilizadorConta conta, Plano plano, DateTime inicio, DateTime fim)
        {
            SelectByPlanoPeriodo(plano ?? conta.Plano, inicio, fim);
        }
    }
}
