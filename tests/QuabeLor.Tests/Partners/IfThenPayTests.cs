using System;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Multibanco;
using QuabeLor.Partners.IfThenPay;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J100: ifthenpay MB payments import: a payment that ifthenpay reports (SOAP, answered here by a local listener at
    /// the proxy's URL setting) for a document's Multibanco reference pays that document once, and the next import
    /// starts from it.
    /// </summary>
    public class IfThenPayTests
    {
        [Fact]
        public void ReportedPaymentPaysTheDocumentOfItsReferenceOnce()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string referencia = (100000000 + DateTime.Now.Ticks % 899999999).ToString();
            var td = new TipoDocumento(db) { Codigo = "FT", Nome = "Fatura", Tipo = TiposDocumento.Factura };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = "MB" + referencia.Substring(0, 4), Nome = "Série MB", refTipoDocumento = td.ID };
            serie.Insert();
            var doc = new Documento(db) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Today, DataVencimento = DateTime.Today };
            doc.AddLinha(0, "Mensalidade", 1, 35.50m, 0, true);
            doc.Insert();
            doc.Status = DocumentoStatus.Integrado;
            doc.UpdateRow();
            new DocumentoMultibanco(db) { refDocumento = doc.ID, Entidade = "11604", Referencia = referencia, Valor = 35.50m, Data = DateTime.Today }.Insert();
            var pago = new DateTime(2026, 12, 13, 10, 30, 5);
            string dataPagamento = pago.ToString("dd/MM/yyyy HH:mm:ss");

            var resposta = new XmlSerializer(typeof(Ifmb[]), new XmlRootAttribute("GetPaymentsResult") { Namespace = "https://www.ifthenpay.com/" });
            using (var ifthen = new LocalHttp((r, corpo) =>
            {
                var w = new StringWriter();
                resposta.Serialize(w, new[] { new Ifmb { Entidade = "11604 ", Referencia = referencia.Substring(0, 3) + " " + referencia.Substring(3, 3) + " " + referencia.Substring(6), Valor = "35" + QuabeLor.Regional.RegionalSettings.SelectedLanguage.Settings.DecimalSymbol + "50", DtHrPagamento = dataPagamento, CodigoErro = "0" } });
                return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><GetPaymentsResponse xmlns=\"https://www.ifthenpay.com/\">" + System.Xml.Linq.XElement.Parse(w.ToString()) + "</GetPaymentsResponse></soap:Body></soap:Envelope>";
            }, "text/xml"))
            {
                var settings = (ApplicationSettingsBase)typeof(IfThenPayImport).Assembly.GetType("QuabeLor.Partners.Properties.Settings").GetProperty("Default").GetValue(null);
                settings["QuabeLor_Partners_IfThenPay_WsIfmb"] = ifthen.Url + "IfmbWS/WsIfmb.asmx";
                MioApplication.Params.IFThenChavebackoffice = "chave-" + referencia;
                IfThenPayImport.Start();
                IfThenPayImport.Start();

                Assert.Contains("chave-" + referencia, ifthen.Pedidos[0]);
            }
            DocumentoCarregamentoMB mov = DocumentoCarregamentoMB.DocumentoMovimento(referencia + "-" + pago.ToString());
            Assert.Equal(doc.ID, mov.refDocumento);
            Assert.Equal(35.50m, mov.Valor);
            Assert.Single(Documento.GetByID(db, doc.ID).Pagamentos);
            Assert.Equal(pago, ConfigParamList.GetByChave("IfThenUltimaSyncronizacao").AsDateTime);
        }
    }
}
