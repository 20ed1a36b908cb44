using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using QuabeLor;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Refeicoes.Marcacoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.SIGE3.Reports.Takeaways;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// Slips of the sales point (POS) printed by their static Print, read back from the PDF file they wrote.
    /// </summary>
    [Collection("Sem paralelo")]
    public class PosTaloesTests
    {
        /// <summary>
        /// The words a slip wrote in its PDF file, in the order drawn, joined by one space (PDFsharp's compressed
        /// content streams; each glyph read back through the fonts' ToUnicode maps).
        /// </summary>
        internal static string TextoPdf(string pdf)
        {
            byte[] b = File.ReadAllBytes(pdf);
            string raw = Encoding.GetEncoding(28591).GetString(b);
            var streams = new List<string>();
            foreach (Match m in Regex.Matches(raw, @"/Length (\d+)/Filter/FlateDecode>>\s*stream\r?\n|/Filter/FlateDecode/Length (\d+)>>\s*stream\r?\n"))
            {
                int n = int.Parse(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);
                using (var z = new DeflateStream(new MemoryStream(b, m.Index + m.Length + 2, n - 2), CompressionMode.Decompress))
                using (var r = new StreamReader(z, Encoding.GetEncoding(28591)))
                    try { streams.Add(r.ReadToEnd()); } catch (InvalidDataException) { }
            }
            var glifos = new Dictionary<int, char>();
            foreach (string s in streams)
                foreach (Match m in Regex.Matches(s, @"<([0-9A-F]{4})><([0-9A-F]{4})><([0-9A-F]{4})>"))
                    for (int g = int.Parse(m.Groups[1].Value, NumberStyles.HexNumber), u = int.Parse(m.Groups[3].Value, NumberStyles.HexNumber); g <= int.Parse(m.Groups[2].Value, NumberStyles.HexNumber); g++, u++)
                        glifos[g] = (char)u;
            var palavras = new List<string>();
            foreach (string s in streams)
                foreach (Match m in Regex.Matches(s, @"<([0-9A-F\s]+)> Tj"))
                {
                    string hex = Regex.Replace(m.Groups[1].Value, @"\s", "");
                    var p = new StringBuilder();
                    for (int i = 0; i + 4 <= hex.Length; i += 4)
                        p.Append(glifos[int.Parse(hex.Substring(i, 4), NumberStyles.HexNumber)]);
                    palavras.Add(p.ToString());
                }
            return string.Join(" ", palavras);
        }

        /// <summary>
        /// J038: the offline top-ups slip reads the top-ups file: the newest header (five fields) gives the post and the
        /// user, and the total is that of the top-ups saved after the last record that is not a top-up.
        /// </summary>
        [Fact]
        public void OfflineTopUpsSlipTotalsTheTopUpsAfterTheLastHeader()
        {
            var settings = Taloes.ParaPdf("J038");
            string ficheiro = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Sige3AppBase.FicheiroCarregamentosOffline);
            File.WriteAllLines(ficheiro, new[] { "9|1|1|1|14|4", "H|1|Posto 2|Ana|0", "9|1|2|1|17|3" });
            try
            {
                PrintOffline.Print(settings);
            }
            finally
            {
                File.Delete(ficheiro);
            }

            string texto = TextoPdf(settings.PDFFile);
            Assert.Contains(MioResources.Posto + ": Posto 2 " + MioResources.Utilizador + ": Ana", texto);
            Assert.Contains(MioResources.CarregementoEfectuado + " " + MioConv.ToStr(3m), texto);
        }

        /// <summary>
        /// J041: a meal sold at the sales point (the document's line and the booking tied to it, as the meal's sale
        /// saves them) prints a meal ticket with the day, the dish, the period and the canteen of the booking.
        /// </summary>
        [Fact]
        public void MealTicketShowsTheBookedMeal()
        {
            var settings = Taloes.ParaPdf("J041");
            var db = Sige3AppBase.Database;
            string n = Guid.NewGuid().ToString("N").Substring(0, 6);
            var aluno = new Utilizador(db) { Nome = "Aluno " + n };
            var cantina = new Refeitorio(db) { Nome = "Cantina" + n };
            var almoco = new Periodo(db) { Nome = "Almoço" + n };
            var prato = new Produto(db) { Descricao = "Bacalhau", PrecoBase = 2.50m, Tipo = ProdutoTipos.Refeicao };
            Assert.True(aluno.Insert() > 0 && cantina.Insert() > 0 && almoco.Insert() > 0 && prato.Insert() > 0);
            DateTime dia = new DateTime(2001, 3, 6);
            var doc = new Documento(db) { Data = new DateTime(2001, 3, 5, 12, 0, 0), refUtilizador = aluno.ID };
            Assert.True(doc.Insert() > 0);
            var linha = new DocumentoLinha(db) { refDocumento = doc.ID, refProduto = prato.ID, Descricao = "Bacalhau", Quant = 2, PrecoUnitario = 2.5m };
            Assert.True(linha.Insert() > 0);
            var r = new Refeicao(db) { refUtilizador = aluno.ID, DataRefeicao = dia, refRefeitorio = cantina.ID, refPeriodo = almoco.ID, refProduto = prato.ID, RefeicoesMarcadas = 2 };
            var m = RefeicaoMarcacao.Novo(r, RefeicaoMarcacaoTipos.Marcacao, 2);
            m.refDocumentoLinha = linha.ID;
            Assert.True(r.Insert() > 0 && m.Insert() > 0);

            PrintSenha.Print(Documento.GetByID(db, doc.ID), settings, true);

            string texto = TextoPdf(settings.PDFFile);
            Assert.Contains(MioResources.Nome + ": Aluno " + n, texto);
            Assert.Contains(MioResources.Dia + ": " + MioConv.DateToStr(dia, ""), texto);
            Assert.Contains(MioResources.Produto + ": Bacalhau " + MioResources.Periodo + ": Almoço" + n, texto);
            Assert.Contains(MioResources.Refeitorio + ": Cantina" + n, texto);
        }

        /// <summary>
        /// J048: the kitchen preparation slip of a suspended sale names the table and lists only the products that
        /// need preparing.
        /// </summary>
        [Fact]
        public void KitchenSlipOfASuspendedSaleListsWhatNeedsPreparing()
        {
            var settings = Taloes.ParaPdf("J048");
            var db = Sige3AppBase.Database;
            var venda = new VendaSuspensa(db) { NumeroMesa = 7, DataHora = new DateTime(2001, 3, 5, 13, 0, 0) };
            var bitoque = new Produto(db) { Descricao = "Bitoque", RequerPreparacao = true };
            var sumo = new Produto(db) { Descricao = "Sumo" };
            Assert.True(venda.Insert() > 0 && bitoque.Insert() > 0 && sumo.Insert() > 0);
            var linhas = new VendaSuspensaLinhaList(db);
            foreach (var p in new[] { bitoque, sumo })
            {
                var l = new VendaSuspensaLinha(db) { refVendaSuspensa = venda.ID, refProduto = p.ID, NomeProduto = p.Descricao, Quant = 2 };
                Assert.True(l.Insert() > 0);
                linhas.Add(l);
            }

            PrintProdutosPreparacao.Print(linhas, settings, true);

            string texto = TextoPdf(settings.PDFFile);
            Assert.Contains((MioResources.Mesa_n + "7").Trim(), texto);
            Assert.Contains("2 Bitoque", texto);
            Assert.DoesNotContain("Sumo", texto);
        }

        /// <summary>
        /// J049: a take-away order prints its slip (the order's number, pick-up time and products) and its PDF sheet
        /// (the order's number, pick-up time and customer).
        /// </summary>
        [Fact]
        public void TakeAwayOrderSlipAndSheet()
        {
            var settings = Taloes.ParaPdf("J049");
            var db = Sige3AppBase.Database;
            var ut = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Cliente Takeaway" };
            Assert.True(ut.Insert() > 0);
            var doc = new Documento(db) { Data = new DateTime(2001, 3, 5, 11, 0, 0), refUtilizador = ut.ID };
            Assert.True(doc.Insert() > 0);
            Assert.True(new DocumentoLinha(db) { refDocumento = doc.ID, Descricao = "Lasanha", Quant = 3, PrecoUnitario = 6m }.Insert() > 0);
            var enc = new TakeawayEncomendas(db) { refDocumento = doc.ID, refUtilizador = ut.ID, Data = doc.Data, HoraRecolha = new DateTime(2001, 3, 5, 9, 5, 0) };
            Assert.True(enc.Insert() > 0);

            Assert.True(TalaoEncomenda.Print(enc, settings, true));
            string talao = TextoPdf(settings.PDFFile);
            Assert.Contains("Pedido: " + enc.ID + " Hora: 09:05", talao);
            Assert.Contains("3 Lasanha", talao);

            string pdf = Path.Combine(Path.GetTempPath(), "J049b.pdf");
            DocEncomenda.Run(pdf, enc);
            string folha = TextoPdf(pdf);
            Assert.Contains("Encomenda Takeaway: " + enc.ID, folha);
            Assert.Contains("Hora Levantamento: 09:05", folha);
            Assert.Contains("Cliente Takeaway", folha);
        }
    }
}
