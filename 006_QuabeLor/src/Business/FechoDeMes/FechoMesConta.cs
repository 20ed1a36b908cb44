/*
 * One account's figures for a month close, turned into money text for display. The account label
 * comes from a Plano lookup, and the balances are derived from the stored debit and credit.
 */
using System;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.FechoDeMes
{
    /// <summary>
    /// Valores de uma conta num fecho de mês.
    /// </summary>
    [Serializable]
    public class FechoMesConta : tblFechoMesConta
    {
        public FechoMesConta() : base(Sige3AppBase.Database)
        {
        }

        public FechoMesConta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FechoMesContaList(Database);
        }

        public string ContaAsStr
        {
            get
            {
                // Looks up the plan on each read; a missing plan gives an empty string.
                Plano p = Plano.GetByID(Database, refPlano);
                return p == null ? "" : p.CodigoNome;
            }
        }

        public string DebitoMesAsStr { get { return MioConv.MoneyToStr(DebitoMes); } }
        public string CreditoMesAsStr { get { return MioConv.MoneyToStr(CreditoMes); } }
        /// <summary>
        /// The balance is credit minus debit: a credit of 150 and a debit of 40 give 110, and a
        /// debit above the credit gives a negative amount.
        /// </summary>
        public string SaldoMesAsStr { get { return MioConv.MoneyToStr(CreditoMes - DebitoMes); } }
        public string AcumuladoDebitoAsStr { get { return MioConv.MoneyToStr(AcumuladoDebito); } }
        public string AcumuladoCreditoAsStr { get { return MioConv.MoneyToStr(AcumuladoCredito); } }
        /// <summary>
        /// Same sign rule on the running totals: an accumulated credit of 1000 and debit of 1200
        /// give -200.
        /// </summary>
        public string TotalAcumuladoAsStr { get { return MioConv.MoneyToStr(AcumuladoCredito - AcumuladoDebito); } }
    }
}
