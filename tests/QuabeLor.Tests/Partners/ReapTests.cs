using System;
using System.Linq;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.REAP;
using QuabeLor.Business.REAP.Enums;
using QuabeLor.Partners.REAP;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.REAP;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J102: REAP reverse-vending credits: with a token from the REAP API (OAuth2 client credentials; its stand-in,
    /// stubs/REAP, here), each new transaction of a machine (registered on first sight) is recorded once; one of a card the
    /// system does not know is kept as refused.
    /// </summary>
    public class ReapTests
    {
        [Fact]
        public void TransactionOfAnUnknownCardIsRecordedOnceAsRefused()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            int id = 10000 + (int)(DateTime.Now.Ticks % 89999);
            string maquina = "RVM" + id;
            var caixa = new Plano(db) { Codigo = "11" + id, Nome = "Caixa REAP", Tipo = PlanoTipos.Caixa };
            caixa.Insert();
            var abertura = FechoCaixa.ExecutaAbertura(true, caixa, DateTime.Now, null, 0);
            Assert.True(abertura.Ok, abertura.ErrorMessage);
            var modo = new ModoPagamento(db) { Codigo = "RVM", Nome = "Máquina de reciclagem" };
            modo.Insert();
            var td = new TipoDocumento(db) { Codigo = "CR", Nome = "Carregamento", Tipo = TiposDocumento.NotaDeCarregamento };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = "R" + id, Nome = "Série REAP", refTipoDocumento = td.ID };
            serie.Insert();
            Assert.Null(QuabeLor.Business.Cartoes.Cartao.GetBySerial("FF" + id));

            using (var reap = new ServicoREAP(Portas.Livre()))
            {
                reap.ClientID = "sige";
                reap.ClientSecret = "segredo";
                reap.Scope = "read";
                reap.Maquinas.Add(new MaquinaREAP { serial_number = maquina, name = "Máquina " + id });
                reap.Transacoes.Add(new TransacaoREAP { rvm = maquina, id = id, deposit = "0.10", user_id = "FF" + id, created = new DateTime(2026, 12, 13, 9, 0, 0, DateTimeKind.Utc) });
                var p = MioApplication.SIGE.Params.Integracoes;
                p.REAPIntegracaoAtiva = true;
                p.REAPTokenURL = reap.Url;
                p.REAPAPIURL = reap.Url;
                p.REAPClientID = "sige";
                p.REAPClientSecret = "segredo";
                p.REAPScope = "read";
                p.REAPDataInicial = new DateTime(2026, 12, 1);
                p.REAPSerieCarregamento = serie;
                p.REAPModoPagamento = modo;
                p.REAPPlanoCaixa = caixa;

                Assert.True(REAPClient.Start().Ok);
                Assert.True(REAPClient.Start().Ok);
            }
            REAPRVM rvm = REAPRVMList.GetBySerialNumber(db, maquina).Single();
            Assert.Equal("Máquina " + id, rvm.Nome);
            REAPTransaction t = REAPTransactionList.GetByRVMTransactionID(db, rvm.ID, id).Single();
            Assert.Equal(REAPTransactionStatus.UserInvalid, t.TransactionStatus);
            Assert.Equal("Cartão inválido|0.10", t.Obs + "|" + t.Valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
