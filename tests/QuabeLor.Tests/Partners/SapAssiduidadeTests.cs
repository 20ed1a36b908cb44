using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.SAP_assiduidade;
using QuabeLor.Partners.SAP_Assiduidades;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J109: SAP HR punches export: a punch at the configured place, by a worker with a SAP number, is sent to the SAP
    /// attendance service (SOAP, answered here by a local listener), and the export goes on from that punch next time.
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

            XNamespace ns = "urn:sap-com:document:sap:soap:functions:mc-style";
            var resposta = new XmlSerializer(typeof(ZulfmwsDadosPicagemResponse), new XmlRootAttribute("ZulfmwsDadosPicagemResponse") { Namespace = ns.NamespaceName });
            using (var sap = new LocalHttp((r, corpo) =>
            {
                var saida = new ZulfmwsDadosPicagemResponse
                {
                    Output = XDocument.Parse(corpo).Descendants(ns + "Nrtrabalhador").Select(e => new ZulwsPicagensOutPicagem { Nrtrabalhador = e.Value, MensagemErro = "" }).ToArray()
                };
                var w = new StringWriter();
                resposta.Serialize(w, saida);
                return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + XElement.Parse(w.ToString()) + "</soap:Body></soap:Envelope>";
            }, "text/xml"))
            {
                var p = MioApplication.SIGE.Params.Integracoes;
                p.SAPAssiduidade = sap.Url + "sap/bc/srt/zulws_dados_picagem";
                p.SAPLogin = "sige";
                p.SAPPass = "sige";
                p.SAPAssiduidadeTempoUtilizadores = 0;
                p.SAPLocalAssiduidade = local;
                new ExportSAPAssiduidade().Sync();

                var enviado = XDocument.Parse(sap.Pedidos.Single().Split(new[] { '\n' }, 2)[1]).Descendants("item").Single();
                Assert.Equal(new[] { numeroSap.ToString(), "2026-12-11", "08:15:00", "P01", "7" }, enviado.Elements().Select(e => e.Value).ToArray());
                picagem.Select(picagem.ID);
                Assert.Equal(picagem.UPD.ToString("yyyy-MM-dd HH:mm:ss"), ConfigParamList.GetByChave("LastExportSAPAssiduidade").Valor);
            }
        }
    }
}
