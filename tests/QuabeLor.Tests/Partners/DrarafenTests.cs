using System;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using QuabeLor.Business;
using QuabeLor.Business.Terceiros;
using QuabeLor.Partners.DRARAFEN;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The DRARAFEN ERP web service (SOAP, answered here by a local listener at the proxy's URL setting).
    /// </summary>
    public class DrarafenTests
    {
        static readonly XNamespace tns = "http://tempuri.org/";

        static LocalHttp Servico(System.Func<XElement, string> resposta)
        {
            var ws = new LocalHttp((r, corpo) => "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + resposta(XDocument.Parse(corpo).Descendants(tns + "Request").Single()) + "</soap:Body></soap:Envelope>", "text/xml");
            var settings = (ApplicationSettingsBase)typeof(DrarafenCliente).Assembly.GetType("QuabeLor.Partners.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["QuabeLor_Partners_pt_sellarel_cloud_SIGE_WS"] = ws.Url + "sige_ws.asmx";
            return ws;
        }

        /// <summary>J094: DRARAFEN create customer: the third party goes as the ERP's customer (name, VAT number,
        /// country code, its code as PROFILE) and the ERP's customer number comes back.</summary>
        [Fact]
        public void ThirdPartyIsSentAsCustomerAndItsNumberReturned()
        {
            TestApp.Start();
            var p = MioApplication.SIGE.Params.Integracoes;
            p.DrarafenAplicacao = "SIGE";
            p.DrarafenEmpresa = "E01";
            var t = new Terceiro(Sige3AppBase.Database) { Codigo = "T" + DateTime.Now.Ticks % 100000, Nome = "Papelaria Central", NIF = "509876543", Pais = "Portugal", Morada = "Rua Direita 5", CodigoPostal = "4000-001", Localidade = "Porto" };
            XElement cabecalho = null;
            using (Servico(pedido =>
            {
                cabecalho = pedido.Descendants(tns + "CUSTOMER_HEADER").Single();
                return "<Z_API_CUSTOMER_WS_V001Response xmlns=\"http://tempuri.org/\"><Z_API_CUSTOMER_WS_V001Result><CustomerResponse><Status>S</Status><Description>Criado</Description><CustomerNumber>104711</CustomerNumber></CustomerResponse></Z_API_CUSTOMER_WS_V001Result></Z_API_CUSTOMER_WS_V001Response>";
            }))
            {
                Assert.Equal("104711", new DrarafenCliente().CriarCliente(t));
            }
            System.Func<string, string> campo = nome => (string)cabecalho.Element(tns + nome);
            Assert.Equal(new[] { "SIGE", "E01", "Papelaria Central", "509876543", "V008" }, new[] { "APPLICATION", "COMPANY_CODE", "FULL_NAME", "VAT_NUMBER", "TERMS_OF_PAYMENT" }.Select(campo).ToArray());
            Assert.Equal(t.Codigo, (string)cabecalho.Descendants(tns + "ADD_FIELD_VALUE").Single());
        }
    }
}
