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
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J102: REAP reverse-vending credits: with a token from the REAP API (OAuth2 client credentials; a local listener
    /// here), each new transaction of a machine (registered on first sight) is recorded once; one of a card the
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
            var td = new TipoDocumento(db) { Codigo = "CR", Nome = "Carregamento", Tipo = TiposDocumento.Carregamento };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = "R" + id, Nome = "Série REAP", refTipoDocumento = td.ID };
            serie.Insert();
            Assert.Null(QuabeLor.Business.Cartoes.Cartao.GetBySerial("FF" + id));

            using (var reap = new LocalHttp((r, corpo) =>
            {
                string caminho = r.Url.AbsolutePath;
                if (caminho == "/o/token/") return "{\"access_token\":\"tk" + id + "\",\"expires_in\":3600,\"token_type\":\"Bearer\"}";
                if (caminho == "/rvms/transactions/") return "[{\"rvm\":\"" + maquina + "\",\"id\":" + id + ",\"deposit\":\"0.10\",\"user_id\":\"FF" + id + "\",\"created\":\"2026-12-13T09:00:00Z\"}]";
                return "{\"serial_number\":\"" + maquina + "\",\"name\":\"Máquina " + id + "\"}";
            }))
            {
                var p = MioApplication.SIGE.Params.Integracoes;
                p.REAPIntegracaoAtiva = true;
                p.REAPTokenURL = reap.Url.TrimEnd('/');
                p.REAPAPIURL = reap.Url.TrimEnd('/');
                p.REAPClientID = "sige";
                p.REAPClientSecret = "segredo";
                p.REAPScope = "read";
                p.REAPDataInicial = new DateTime(2026, 12, 1);
                p.REAPSerieCarregamento = serie;
                p.REAPModoPagamento = modo;
                p.REAPPlanoCaixa = caixa;

                Assert.True(REAPClient.Start().Ok);
                Assert.True(REAPClient.Start().Ok);

                Assert.Single(reap.Pedidos, q => q.StartsWith("/o/token/") && q.Contains("client_id=sige&client_secret=segredo&scope=read&grant_type=client_credentials"));
                Assert.Equal("Bearer tk" + id, reap.Cabecalhos[reap.Pedidos.FindIndex(q => q.StartsWith("/rvms/transactions/"))]["Authorization"]);
            }
            REAPRVM rvm = REAPRVMList.GetBySerialNumber(db, maquina).Single();
            Assert.Equal("Máquina " + id, rvm.Nome);
            REAPTransaction t = REAPTransactionList.GetByRVMTransactionID(db, rvm.ID, id).Single();
            Assert.Equal(REAPTransactionStatus.UserInvalid, t.TransactionStatus);
            Assert.Equal("Cartão inválido|0.10", t.Obs + "|" + t.Valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
