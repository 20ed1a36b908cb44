using System;
using System.Globalization;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.FechoDeMes
{
    /// <summary>
    /// Fecho de um mês: débitos e créditos do mês e acumulados de todas as contas (uma FechoMesConta por conta).
    /// </summary>
    [Serializable]
    public class FechoMes : tblFechoMes
    {
        public FechoMes() : base(Sige3AppBase.Database)
        {
        }

        public FechoMes(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FechoMesList(Database);
        }

        /// <summary>
        /// Recebe o progresso do Processar (percentagem, mensagem).
        /// </summary>
        [NonSerialized]
        public Action<int, string> ReportProgress;

        public string MesAsString
        {
            get { return Mes >= 1 && Mes <= 12 ? CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Mes) : ""; }
        }

        public string ValorDebitoMesAsStr { get { return MioConv.MoneyToStr(ValorDebitoMes); } }
        public string ValorCreditoMesAsStr { get { return MioConv.MoneyToStr(ValorCreditoMes); } }
        public string AcumuladoDebitoAsStr { get { return MioConv.MoneyToStr(AcumuladoDebito); } }
        public string AcumuladoCreditoAsStr { get { return MioConv.MoneyToStr(AcumuladoCredito); } }

        /// <summary>
        /// Ano e mês do fecho seguinte: o mês a seguir ao último fecho; sem fechos, o mês anterior ao corrente.
        /// </summary>
        public void FillNext()
        {
            FechoMesList fechos = FechoMesList.SelectAll(Database);
            DateTime mes = fechos.Count > 0
                ? new DateTime(fechos[fechos.Count - 1].Ano, fechos[fechos.Count - 1].Mes, 1).AddMonths(1)
                : new DateTime(Sige3AppBase.Now.Year, Sige3AppBase.Now.Month, 1).AddMonths(-1);
            Ano = mes.Year;
            Mes = mes.Month;
            Nome = mes.ToString("yyyy-MM");
        }

        public FechoMes Clone()
        {
            return (FechoMes)MemberwiseClone();
        }

        /// <summary>
        /// Fecha o mês: grava o fecho e, por conta, os débitos e créditos dos movimentos do mês e os acumulados
        /// até ao fim do mês. Um mês já fechado não se fecha outra vez.
        /// </summary>
        public Result Processar()
        {
            if (Mes < 1 || Mes > 12)
                return Result.Error("Mês inválido");
            foreach (FechoMes f in FechoMesList.SelectAll(Database))
                if (f.Ano == Ano && f.Mes == Mes && f.ID != ID)
                    return Result.Error(string.Format("O mês {0}/{1} já está fechado", Mes, Ano));

            DateTime inicio = new DateTime(Ano, Mes, 1), fim = inicio.AddMonths(1);
            if (string.IsNullOrEmpty(Nome))
                Nome = inicio.ToString("yyyy-MM");
            Data = Sige3AppBase.Now;
            ValorDebitoMes = ValorCreditoMes = AcumuladoDebito = AcumuladoCredito = 0;
            if (ID == 0)
                ID = Insert();
            if (ID == 0)
                return Result.Error("Não foi possível gravar o fecho");

            PlanoList planos = PlanoList.GetAll();
            for (int i = 0; i < planos.Count; i++)
            {
                if (ReportProgress != null)
                    ReportProgress(i * 100 / planos.Count, planos[i].CodigoNome);
                FechoMesConta c = new FechoMesConta(Database) { refFechoMes = ID, refPlano = planos[i].ID };
                foreach (PlanoCC cc in planos[i].Movimentos)
                {
                    if (cc.Data >= fim) continue;
                    if (cc.Valor < 0) c.AcumuladoDebito -= cc.Valor; else c.AcumuladoCredito += cc.Valor;
                    if (cc.Data < inicio) continue;
                    if (cc.Valor < 0) c.DebitoMes -= cc.Valor; else c.CreditoMes += cc.Valor;
                }
                if (c.AcumuladoDebito == 0 && c.AcumuladoCredito == 0) continue;
                if (c.Insert() == 0)
                    return Result.Error(string.Format("Não foi possível gravar o fecho da conta {0}", planos[i].CodigoNome));
                ValorDebitoMes += c.DebitoMes;
                ValorCreditoMes += c.CreditoMes;
                AcumuladoDebito += c.AcumuladoDebito;
                AcumuladoCredito += c.AcumuladoCredito;
            }
            if (ReportProgress != null)
                ReportProgress(100, "");
            return Update() ? Result.NewOk(this) : Result.Error("Não foi possível gravar o fecho");
        }
    }
}
