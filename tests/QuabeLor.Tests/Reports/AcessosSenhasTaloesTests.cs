/*
 * Prints the small slips to PDF and checks the texts they draw: access pass, visitor slip, meal
 * voucher, voucher batch summary, meal count and queue number. Settings come from Taloes.ParaPdf
 * with a key per test, and Taloes.EPdf must hold after each print. Texts are read either from the
 * report's drawing with Taloes.Textos, or from Taloes.DeNovo on a second report built with its own
 * key. Labels come before the values, so most checks match only what follows ': '.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Senhas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    [Collection("Sem paralelo")]
    public class AcessosSenhasTaloesTests
    {
        /// <summary>
        /// A random ten-character code keeps each test user's code unique.
        /// </summary>
        static Utilizador NovoUtilizador(string nome)
        {
            var ut = new Utilizador(Sige3AppBase.Database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = nome };
            Assert.True(ut.Insert() > 0);
            return ut;
        }

        /// <summary>J051: the access pass names the access point (no place set) and the person.</summary>
        [Fact]
        public void AccessPassNamesThePointAndThePerson()
        {
            var settings = Taloes.ParaPdf("J051");
            var ut = NovoUtilizador("Aluno passe");
            // The access point is not inserted; only its name is needed on the pass.
            var ponto = new AcessoPonto(Sige3AppBase.Database) { Nome = "Portão norte" };
            var res = new AccessResults(AccessResults.Results.Ok, new DateTime(2001, 3, 5, 8, 0, 0), ut, QuabeLor.Types.Enums2.AccessTypes.Entrada, ponto, SemaforoTipos.Nenhum);
            PrintAcesso.Print(res, settings);

            Assert.True(Taloes.EPdf(settings));
            // The second report gets no access result and an empty list, yet its texts must carry
            // the point and the person of the pass just printed.
            var textos = Taloes.DeNovo(new PrintAcesso(Taloes.ParaPdf("J051b"), false), new List<object>());
            Assert.Contains(textos, t => t.EndsWith(": Portão norte"));
            Assert.Contains(textos, t => t.EndsWith(": Aluno passe"));
        }

        /// <summary>J052: the visitor slip shows the visitor, the reason and the notes given.</summary>
        [Fact]
        public void VisitorSlipShowsVisitorReasonAndNotes()
        {
            var settings = Taloes.ParaPdf("J052");
            var ut = NovoUtilizador("Visitante Silva");
            var res = new AccessResults(AccessResults.Results.Ok, new DateTime(2001, 3, 5, 10, 0, 0), ut, QuabeLor.Types.Enums2.AccessTypes.Entrada, null, SemaforoTipos.Nenhum);
            // The reason and the notes are passed straight to Print. Each one must show up as the
            // value after a label.
            PrintVisitante.Print(res, "Reunião", "Sala 2", settings);

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.DeNovo(new PrintVisitante(Taloes.ParaPdf("J052b"), false), new List<object>());
            Assert.Contains(textos, t => t.EndsWith(": Visitante Silva"));
            Assert.Contains(textos, t => t.EndsWith(": Reunião"));
            Assert.Contains(textos, t => t.EndsWith(": Sala 2"));
        }

        /// <summary>J042: a meal voucher shows its number, holder, value and a one-day validity.</summary>
        [Fact]
        public void MealVoucherShowsNumberHolderAndValidity()
        {
            var settings = Taloes.ParaPdf("J042");
            // One-day voucher: start and end are the same day and IsDiaUnico is set.
            var senha = new Senha(Sige3AppBase.Database) { SerieNum = 41, Nome = "Senha aluno", Valor = 2.5m, DataInicio = new DateTime(2001, 3, 5), DataFim = new DateTime(2001, 3, 5), IsDiaUnico = true };
            Assert.True(senha.Insert() > 0);
            PrintMenuSenha.Print(senha, settings);

            Assert.True(Taloes.EPdf(settings));
            // Unlike the access and visitor slips, this reprint is given the voucher itself in its
            // data list.
            var textos = Taloes.DeNovo(new PrintMenuSenha(Taloes.ParaPdf("J042b"), false, false), new List<object> { senha });
            // The number is drawn as a single text with its label, so the whole string is matched.
            Assert.Contains("Nº: 41", textos);
            Assert.Contains(textos, t => t.EndsWith(": Senha aluno"));
            // The expected date is built with the same MioConv.DateToStr call, so the check
            // follows its format.
            Assert.Contains(textos, t => t.EndsWith(": " + QuabeLor.MioConv.DateToStr(new DateTime(2001, 3, 5), "")));
        }

        /// <summary>J043: the batch summary counts the batch's vouchers and gives their first and last numbers.</summary>
        [Fact]
        public void BatchSummaryCountsTheVouchersAndTheirRange()
        {
            var settings = Taloes.ParaPdf("J043");
            var lote = new SenhaProcessamento(Sige3AppBase.Database) { Nome = "Lote J043", TotalSenhas = 3, Tipo = SenhaTipos.Normal };
            Assert.True(lote.Insert() > 0);
            // CriarSenhas makes the batch's three vouchers from the given template voucher.
            lote.CriarSenhas(new Senha(Sige3AppBase.Database) { Valor = 2m, DataInicio = new DateTime(2001, 3, 5), IsDiaUnico = true });
            PrintResumoSenha.Print(lote, settings);

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.DeNovo(new PrintResumoSenha(Taloes.ParaPdf("J043b"), false, false), new List<object> { lote });
            Assert.Contains(textos, t => t.EndsWith(": 3"));
            // The range reads from 1 to 3, so the new batch's vouchers are numbered from 1.
            Assert.Contains(MioResources.De + " 1 " + MioResources.A + " 3", textos);
        }
        /// <summary>J044: the meal-count slip of a canteen, period and day lists each product's booked meals and their total.</summary>
        [Fact]
        public void MealCountSlipListsProductsAndTheirTotal()
        {
            var settings = Taloes.ParaPdf("J044");
            var db = Sige3AppBase.Database;
            // Two products with 40 and 3 booked meals, so the expected total is 43.
            var lista = new RefeicaoEstatisticas2List(db)
            {
                new RefeicaoEstatistica2(db) { Produto = "Almoço", Marcadas = 40 },
                new RefeicaoEstatistica2(db) { Produto = "Dieta", Marcadas = 3 },
            };
            var rpt = new frmImprimirEstatistica(settings, false, false, new Refeitorio(db) { Nome = "Refeitório A" }, new Periodo(db) { Nome = "Almoço" }, new DateTime(2001, 3, 5));
            rpt.Print(lista.AsGeneric);

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains("Refeitório A", textos);
            // The period shares the name Almoço with the first product. The search therefore
            // starts two texts after the canteen's name to reach the product row, whose next text
            // is its 40.
            Assert.Equal("40", textos[textos.IndexOf("Almoço", textos.IndexOf("Refeitório A") + 2) + 1]);
            // The last Total on the slip is followed by the sum 40 + 3.
            Assert.Equal("43", textos[textos.LastIndexOf(CalteviaResources.Total) + 1]);
        }
        /// <summary>J053: the queue-number slip of a registration shows its number and the person who took it.</summary>
        [Fact]
        public void QueueNumberSlipShowsTheNumberAndThePerson()
        {
            var settings = Taloes.ParaPdf("J053");
            var ut = NovoUtilizador("Encarregado fila");
            var registo = new RegistoAtendimento(Sige3AppBase.Database) { Numero = 57, DataRegisto = new DateTime(2001, 3, 5, 9, 15, 0), refUtilizador = ut.ID };
            Assert.True(registo.Insert() > 0);
            var lido = new RegistoAtendimento(Sige3AppBase.Database);
            // The slip is printed from the record as read back from the database, not from the one
            // inserted.
            Assert.True(lido.Select(registo.ID));
            PrintSenhaAtendimento.Print(lido, settings);

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.DeNovo(new PrintSenhaAtendimento(Taloes.ParaPdf("J053b"), false, false), new List<object>());
            Assert.Contains("57", textos);
            // The name label is joined to the value with no space, so the whole text is matched.
            Assert.Contains(MioResources.Nome + ":Encarregado fila", textos);
        }
    }
}
