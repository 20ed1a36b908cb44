/*
 * Checks two outgoing calls to the ERP's SOAP service. The partner proxy is pointed at a local
 * service, the calls are made, and the XML elements that service recorded are read back. Servico
 * starts the local service on a free port and rewrites the proxy's URL setting, so it must run
 * before the client or exporter under test. Each test scopes it with a test configuration and
 * disposes both before asserting. Values are looked up by element name in the request namespace.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Exportacoes;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Familias;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Partners.DRARAFEN;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.Drarafen;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The DRARAFEN ERP web service (SOAP, answered here by its stand-in, stubs/Drarafen, at the proxy's URL
    /// setting).
    /// </summary>
    public class DrarafenTests
    {
        /// <summary>
        /// Every request element is in this namespace. An XElement lookup by bare name would return
        /// null.
        /// </summary>
        static readonly XNamespace tns = "http://tempuri.org/";

        static ServicoDrarafen Servico()
        {
            var ws = new ServicoDrarafen(Portas.Livre());
            // The settings class is not public, so it is reached by reflection from the client's
            // assembly. Its shared Default instance is changed in memory, so the generated proxy
            // reads the new URL.
            var settings = (ApplicationSettingsBase)typeof(DrarafenCliente).Assembly.GetType("QuabeLor.Partners.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["QuabeLor_Partners_pt_sellarel_cloud_SIGE_WS"] = ws.Url;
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
            XElement cabecalho;
            using (new ConfiguracaoDoTeste())
            using (var ws = Servico())
            {
                // This is the customer number the service will return, so the result of
                // CriarCliente can be compared with it.
                ws.ProximoCliente = 104711;
                Assert.Equal("104711", new DrarafenCliente().CriarCliente(t));
                // Single also proves that exactly one create call reached the service.
                cabecalho = ws.Clientes.Single();
            }
            // Reads a header child by local name. Casting a missing element gives null, which
            // fails the comparison instead of throwing.
            System.Func<string, string> campo = nome => (string)cabecalho.Element(tns + nome);
            // Fields are compared in a fixed order as one array, so a failure shows which value
            // differs.
            Assert.Equal(new[] { "SIGE", "E01", "Papelaria Central", "509876543", "V008" }, new[] { "APPLICATION", "COMPANY_CODE", "FULL_NAME", "VAT_NUMBER", "TERMS_OF_PAYMENT" }.Select(campo).ToArray());
            // The third party's own code travels as the single additional field value.
            Assert.Equal(t.Codigo, (string)cabecalho.Descendants(tns + "ADD_FIELD_VALUE").Single());
        }

        /// <summary>J095: DRARAFEN send documents: an integrated invoice goes to the ERP with its type, customer and
        /// one line a product (amount with VAT, VAT rate, the product's family), and once accepted is not sent again.</summary>
        [Fact]
        public void IntegratedInvoiceIsSentOnceWithItsLines()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Every integrated document already waiting is marked as transferred. The export then
            // sends only the invoice this test creates, which lets Single below hold.
            var pendentes = new DocumentoList(db);
            pendentes.SelectToExportZalreno();
            foreach (Documento d in pendentes)
                DocumentoTransferido.InsertTransferencia(d.ID);
            // Six hex characters make the codes unique per run, so reruns don't collide with rows
            // from earlier runs.
            string k = Guid.NewGuid().ToString("N").Substring(0, 6);
            var familia = new Familia(db) { Codigo = "FAM" + k, Nome = "Refeições " + k };
            familia.Insert();
            var produto = new Produto(db) { Codigo = "P" + k, Descricao = "Almoço " + k, refFamilia = familia.ID };
            produto.Insert();
            var cliente = new Terceiro(db) { Codigo = "C" + k, Nome = "Cliente " + k };
            cliente.Insert();
            var td = new TipoDocumento(db) { Codigo = "FT", Nome = "Fatura", Tipo = TiposDocumento.Factura };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = "Z" + k, Nome = "Série Z", refTipoDocumento = td.ID };
            serie.Insert();
            var doc = new Documento(db) { refTipoDocumentoSerie = serie.ID, Data = new DateTime(2026, 10, 2), DataVencimento = new DateTime(2026, 10, 2), refTerceiro = cliente.ID };
            // One line of quantity 2 at 3.25 with a VAT rate of 0.13. The sent amount should be
            // 6.50 and the tax code 13.
            doc.AddLinha(produto.ID, "Almoço", 2, 3.25m, 0.13, true);
            doc.Insert();
            // The status is set after insertion and saved with UpdateRow, which makes the document
            // an integrated invoice for the export.
            doc.Status = DocumentoStatus.Integrado;
            doc.UpdateRow();

            XElement fatura;
            using (new ConfiguracaoDoTeste())
            using (var ws = Servico())
            {
                Assert.True(new ExportDrarafenDocumento().EnviarDocumentos().Ok);
                // The second export must add nothing. If the accepted invoice were sent again,
                // Single below would throw.
                Assert.True(new ExportDrarafenDocumento().EnviarDocumentos().Ok);
                fatura = ws.Documentos.Single();
            }
            XElement cabecalho = fatura.Element(tns + "INVOICE_HEADER");
            // Type, date and customer code are joined with bars so one comparison covers all
            // three. The document type is expected as the type's id, not its code.
            Assert.Equal(td.ID.ToString() + "|2026-10-02|" + cliente.Codigo, (string)cabecalho.Element(tns + "DOC_TYPE") + "|" + (string)cabecalho.Element(tns + "DOCUMENT_DATE") + "|" + (string)cabecalho.Descendants(tns + "ADD_FIELD_VALUE").Single());
            XElement linha = fatura.Element(tns + "INVOICE_ITEM").Elements().Single();
            // 6.50 is 2 × 3.25. The rate 0.13 is sent as 13, and the family code goes in the
            // transaction code field.
            Assert.Equal(new[] { "6.50", "13", "FAM" + k }, new[] { "AMOUNT", "TAX_CODE", "TRANSACTION_CODE" }.Select(n => (string)linha.Element(tns + n)).ToArray());
        }
    }
}
