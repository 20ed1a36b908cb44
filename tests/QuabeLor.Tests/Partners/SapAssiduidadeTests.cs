using System;
using System.Linq;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.SAP_Assiduidades;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.SAP;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J109: SAP HR punches export: a punch at the configured place, by a worker with a SAP number, is sent to the SAP
    /// attendance service (SOAP, answered here by its stand-in, stubs/SAP), and the next run goes on after
    /// that punch, without sending it again (J109).
    /// </summary>
    public class SapAssiduidadeTests
    {
        [Fact]
        public void PunchOfAWorkerAtThePlaceIsSentAndTheNextRunStartsAfterIt()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            long local = 900000 + DateTime.Now.Ticks % 99999;
            int numeroSap = (int)(local % 10000) + 1;
            var ut = new Utilizador(db) { Nome = "Paulo SAP", Processo = local };
            ut.Insert();
            ut.Custom.HorasProfessor = numeroSap;
            ut.Custom.Insert();
            var semNumero = new Utilizador(db) { Nome = "Sem número SAP", Processo = local + 1 };
            semNumero.Insert();
            var dia = new DateTime(2026, 12, 11, 8, 15, 42);
            var picagem = new UtilizadorAcesso(db) { refUtilizador = ut.ID, Data = dia.Date, Hora = dia, InOut = AccessTypes.Entrada, refLocal = local, refPontoAcesso = 7 };
            picagem.Insert();
            new UtilizadorAcesso(db) { refUtilizador = semNumero.ID, Data = dia.Date, Hora = dia, InOut = AccessTypes.Entrada, refLocal = local }.Insert();
            var ultimo = ConfigParamList.GetByChave("LastExportSAPAssiduidade") ?? new ConfigParam(db) { Chave = "LastExportSAPAssiduidade" };
            ultimo.Valor = DateTime.Now.AddMinutes(-5).ToString("yyyy-MM-dd HH:mm:ss");
            ultimo.UpdateOrInsert();

            using (new ConfiguracaoDoTeste())
            using (var sap = new ServicoSAPAssiduidade(Portas.Livre()))
            {
                sap.Trabalhadores.Add(numeroSap.ToString());
                var p = MioApplication.SIGE.Params.Integracoes;
                p.SAPAssiduidade = sap.Url;
                p.SAPLogin = "sige";
                p.SAPPass = "sige";
                p.SAPAssiduidadeTempoUtilizadores = 0;
                p.SAPLocalAssiduidade = local;
                new ExportSAPAssiduidade().Sync();

                PicagemSAP enviada = sap.Picagens.Single();
                Assert.Equal(new[] { numeroSap.ToString(), "2026-12-11", "08:15:00", "P01", "7" }, new[] { enviada.Nrtrabalhador, enviada.Data, enviada.Hora, enviada.Idpicagem, enviada.Idterminal });

                // J109: the next run starts after it (to the millisecond of its UPD), and sends it no more
                new ExportSAPAssiduidade().Sync();
                Assert.Single(sap.Picagens);
            }
        }
    }
}
