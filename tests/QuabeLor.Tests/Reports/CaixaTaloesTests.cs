using System;
using System.Collections.Generic;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Planos;
using QuabeLor.Hardware.Ethernets.CashDro;
using QuabeLor.SIGE3.Reports.FechoCaixa2;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos.CashDro;
using QuabeLor.SIGE3.Reports.Financeiros.SaldoCaixa;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    [Collection("Sem paralelo")]
    public class CaixaTaloesTests
    {
        /// <summary>J034: the no-change slip of the cash machine owes what was paid in, less the total, plus what was paid out.</summary>
        [Fact]
        public void NoChangeSlipOwesTheDifference()
        {
            TestApp.Start();
            var settings = Taloes.ParaPdf("J034");
            var rpt = new PrintTroco(settings, false, new CashDroResult { Data = "05-03-2001", OperationID = 77, TotalIn = 20m, Total = 12.5m, TotalOut = 5m });
            rpt.Print(new List<object>());

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains("Troco não disponível", textos);
            Assert.Contains("77", textos);
            Assert.Contains((12.5m).ToString("0.##") + " €", textos);
        }

        /// <summary>J029: the withdrawal slip of a cash closing names its workstation, operator and safe bag.</summary>
        [Fact]
        public void WithdrawalSlipNamesTheClosing()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "LV" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var posto = new QuabeLor.Business.Config.RedeSIGE.Postos.Posto(db) { Nome = nome, IP = "127.0.0.9" };
            Assert.True(posto.Insert() > 0);
            var fc = new FechoCaixa(db) { Data = new DateTime(2001, 3, 5, 18, 0, 0), refPosto = posto.ID, OperadorNome = "Op " + nome, NumeroSafeBag = "SB9" };
            Assert.True(fc.Insert() > 0);

            var settings = Taloes.ParaPdf("J029");
            var rpt = new LevantamentoTicket(settings, fc, false);
            rpt.Print(fc.ContaCorrente.AsGeneric);

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains(textos, t => t.EndsWith(": " + nome));
            Assert.Contains(textos, t => t.EndsWith(" Op " + nome));
            Assert.Contains(textos, t => t.EndsWith(" SB9"));
        }

        /// <summary>J032: the cash-box balance slip shows the box's code, name and the sum of its movements.</summary>
        [Fact]
        public void BalanceSlipShowsTheSumOfTheMovements()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "SC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var plano = new Plano(db) { Codigo = nome, Nome = "Caixa " + nome };
            Assert.True(plano.Insert() > 0);
            Assert.NotNull(plano.Movimentar(30m, "entrada", 0));
            Assert.NotNull(plano.Movimentar(-7.5m, "saída", 0));

            var settings = Taloes.ParaPdf("J032");
            var rpt = new rptSaldoCaixaTicket(settings, plano, new QuabeLor.Business.Utilizadores.Utilizador(db) { Nome = "Op " + nome }, false);
            rpt.Print(new List<object>());

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains(nome, textos);
            Assert.Contains("Caixa " + nome, textos);
            Assert.Contains(QuabeLor.MioConv.MoneyToStr(22.5m), textos);
        }
    }
}
