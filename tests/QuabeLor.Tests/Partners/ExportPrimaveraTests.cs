using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using QuabeLor.Business;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.DocumentoPrimaveras;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Recibos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.LastImports;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.EscolaDigital;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.Primavera;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The Primavera ERP export (its web service: the stand-in stubs/Primavera).
    /// </summary>
    // Run on its own (see build-and-test.sh): the database must be opened before the first SOAP client.
    [Trait("Rede", "Web")]
    public class ExportPrimaveraTests
    {
        static readonly XNamespace tns = "http://tempuri.org/";

        /// <summary>J096: Primavera ERP export: the wizard checks the series of every document type, sends a changed
        /// client as entity "C" coded by its establishment and number, with its postal code as NNNN-NNN, a changed user
        /// of the establishment saved without a postal code as entity "D" with "0000-000", sends a receipt settling a
        /// simplified invoice as that invoice was sent, and takes in Primavera's cost centres.</summary>
        [Fact]
        public void ClientIsSentAndCostCentresTakenIn()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            int n = new Random().Next(10000, 99999);
            var est = new Establecimento(db) { Nome = "Escola " + n, Numero = 7 };
            est.Insert();
            var cliente = new Terceiro(db) { Codigo = n.ToString(), Nome = "Cliente " + n, Tipo = TerceiroTipos.Cliente, refEstablecimento = est.ID,
                NIF = "501234560", Morada = "Rua Nova 1", CodigoPostal = "1000001", Localidade = "Lisboa" };
            cliente.Insert();
            // The users changed since the last users' export (record 1) are sent: those saved from now.
            var ultima = LastImport.GetByID(1);
            ultima.Data = Sige3AppBase.Now;
            ultima.Update();
            var aluno = new Utilizador(db) { Nome = "Aluno " + n, Processo = n, refEstabelecimento = est.ID };
            aluno.Insert();
            // The client's receipt paying 50 of its simplified invoice of 150, sent before as a full invoice (type 01)
            // in series V13C.
            Documento Novo(TiposDocumento tipo, decimal valor)
            {
                var td = new TipoDocumento(db) { Codigo = "P" + n, Nome = tipo.ToString(), Tipo = tipo };
                td.Insert();
                var serie = new TipoDocumentoSerie(db) { Codigo = tipo.ToString().Substring(0, 3) + n, Sigla = tipo.ToString().Substring(0, 3) + n, refTipoDocumento = td.ID };
                serie.Insert();
                var d = new Documento(db) { refTipoDocumentoSerie = serie.ID, refTerceiro = cliente.ID, Data = new DateTime(2013, 1, 2), Status = DocumentoStatus.Integrado };
                d.AddLinha(0, tipo.ToString(), 1, valor, 0, true);
                return d;
            }
            var fatura = Novo(TiposDocumento.FaturaSimplificada, 150m);
            fatura.Insert();
            new DocumentoPrimavera(db) { refDocumento = fatura.ID, UltimaDataEnvioConfirmada = DateTime.Now, UltimaDataEnvioTemporaria = DateTime.Now }.Insert();
            var modo = new ModoPagamento(db) { Codigo = "NUM", Nome = "Numerário" };
            modo.Insert();
            var recibo = Novo(TiposDocumento.Recibo, 50m);
            recibo.Pagamentos.Add(new DocumentoPagamento(db) { refModoPagamento = modo.ID, Valor = 50m, ValorEntregue = 50m, DataPagamento = recibo.Data });
            recibo.Insert();
            new DocumentoRecibo(db) { refDocumento = fatura.ID, refRecibo = recibo.ID, Valor = 50m }.Insert();
            var integracoes = MioApplication.SIGE.Params.Integracoes;
            using (var prim = new ServicoPrimavera(Portas.Livre()))
            {
                prim.CentrosCusto.Add(new KeyValuePair<string, string>("CC" + n, "Cantina " + n));
                integracoes.PrimaveraURL = prim.Url;
                using (var frm = new frmExportPrimavera())
                {
                    frm.Show();
                    Ecras.Campo<CheckBox>(frm, "chkSeries").Checked = true;
                    Ecras.Campo<CheckBox>(frm, "chkClientes").Checked = true;
                    Ecras.Campo<CheckBox>(frm, "chkUtilizadores").Checked = true;
                    Ecras.Campo<CheckBox>(frm, "chkCentroCusto").Checked = true;
                    frm.Export();
                }
                // the documents on their own: the first that fails stops the run, and the other tests' come after these
                using (var frm = new frmExportPrimavera())
                {
                    frm.Show();
                    Ecras.Campo<CheckBox>(frm, "chkDocs").Checked = true;
                    frm.Export();
                }
                XElement e = prim.Recebidos.Single(x => x.Name.LocalName == "CriaEntidade" && (string)x.Element(tns + "nome") == cliente.Nome);
                Assert.Equal("7" + n.ToString("00000") + "|C|1000-001|501234560",
                    string.Join("|", new[] { "entidade", "tipoEntidade", "codigoPostal", "nif" }.Select(c => (string)e.Element(tns + c))));
                e = prim.Recebidos.Single(x => x.Name.LocalName == "CriaEntidade" && (string)x.Element(tns + "nome") == aluno.Nome);
                Assert.Equal("7" + n.ToString("00000") + "|D|0000-000",
                    string.Join("|", new[] { "entidade", "tipoEntidade", "codigoPostal" }.Select(c => (string)e.Element(tns + c))));
                // the receipt's settlement line names the invoice as it was sent
                e = prim.Recebidos.Single(x => x.Name.LocalName == "CriaDocumento" && (string)x.Element(tns + "cab").Element(tns + "Serie") == recibo.Serie.Sigla);
                Assert.Equal("01|V13C|" + fatura.Num + "|50",
                    string.Join("|", new[] { "TipoDoc", "Serie", "NumDoc", "ValorPago" }.Select(c => (string)e.Descendants(tns + "LinhaCCT").Single().Element(tns + c))));
            }
            var cc = new CentroCustoList(db);
            cc.SelectByCodigo("CC" + n);
            Assert.Equal("Cantina " + n, cc.Single().Descricao);
        }
    }
}
