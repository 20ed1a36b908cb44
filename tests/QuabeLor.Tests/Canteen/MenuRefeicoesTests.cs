using System;
using System.Linq;
using QuabeLor.Business.Bonificacoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.RefeicaoPenalizacaos;
using QuabeLor.Business.SIGE3.Refeitorio;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Agenda.Turnos;
using QuabeLor.SIGE3.Gestor.Bonificacoes;
using QuabeLor.SIGE3.Gestor.Refeicoes.Agenda;
using QuabeLor.SIGE3.Gestor.Refeicoes.Ementas;
using QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Tests.Produtos;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// The canteen's lists opened from the Gestor's menu (and a user's penalties from the user's screen), on MariaDB.
    /// </summary>
    public class MenuRefeicoesTests
    {
        private static string Novo(string prefixo)
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>J256: Meal agenda (the agendas, latest first, with their meal).</summary>
        [Fact]
        public void J256_AgendasDeRefeicaoDaMaisRecente()
        {
            var db = Sige3AppBase.Database;
            var almoco = new Produto(db) { Codigo = Novo("A"), Descricao = "Almoço" };
            almoco.Insert();
            var antiga = new RefeicaoAgenda(db) { refProduto = almoco.ID, Inicio = new DateTime(2026, 1, 5), Fim = new DateTime(2026, 1, 9) };
            antiga.Insert();
            var nova = new RefeicaoAgenda(db) { refProduto = almoco.ID, Inicio = new DateTime(2026, 2, 2), Fim = new DateTime(2026, 2, 6) };
            nova.Insert();
            var minhas = EcrasGestor.Listar<lvRefeicaoAgenda>(() => lvRefeicaoAgenda.ShowAll()).Cast<RefeicaoAgenda>().Where(a => a.refProduto == almoco.ID).ToList();
            Assert.Equal(new[] { nova.ID, antiga.ID }, minhas.Select(a => a.ID));
            Assert.Equal("Almoço", minhas[0].ProdutoNome);
        }

        /// <summary>J262: Dish menus (ementas).</summary>
        [Fact]
        public void J262_EmentasListadas()
        {
            var ementa = new RefeicaoEmenta(Sige3AppBase.Database) { Titulo = Novo("Sopa de legumes ") };
            ementa.Insert();
            Assert.Equal(ementa.Titulo, EcrasGestor.Listar<lvEmentas>(() => lvEmentas.ShowAll()).Cast<RefeicaoEmenta>().Single(e => e.ID == ementa.ID).Titulo);
        }

        /// <summary>J264: Meal penalties (a user's penalties, from the user's screen).</summary>
        [Fact]
        public void J264_PenalizacoesDoUtilizador()
        {
            var db = Sige3AppBase.Database;
            var aluno = new Utilizador(db) { Nome = "Aluno" };
            aluno.Insert();
            var p = new RefeicaoPenalizacao(db) { refUtilizador = aluno.ID, Data = new DateTime(2026, 3, 4) };
            p.Insert();
            new RefeicaoPenalizacao(db) { refUtilizador = aluno.ID + 1000000, Data = new DateTime(2026, 3, 4) }.Insert();
            var linhas = EcrasGestor.Listar<lvRefeicaoPenalizacao>(() => lvRefeicaoPenalizacao.ShowByUser(aluno)).Cast<RefeicaoPenalizacao>();
            Assert.Equal(new[] { p.ID }, linhas.Select(x => x.ID));
        }

        /// <summary>J251: Bonuses (the campaigns with their dates).</summary>
        [Fact]
        public void J251_BonificacoesDoMenu()
        {
            var b = new Bonificacao(Sige3AppBase.Database) { Codigo = Novo("B"), Designacao = "Natal", Inicio = new DateTime(2026, 12, 1), Fim = new DateTime(2026, 12, 24) };
            b.Insert();
            var lida = EcrasGestor.Listar<lvBonificacao>(() => lvBonificacao.ShowAll()).Cast<Bonificacao>().Single(x => x.ID == b.ID);
            Assert.Equal(b.Designacao, lida.Designacao);
        }

        /// <summary>J268: Canteen-delay agenda (a class's delay is shown under the class's name).</summary>
        [Fact]
        public void J268_AtrasoDaTurmaComONomeDaTurma()
        {
            var turma = new Turma(Sige3AppBase.Database) { Nome = Novo("5A") };
            turma.Insert();
            var atraso = new AgendaTurno(Sige3AppBase.Database) { refTurma = turma.ID, TempoAlmoco = 40, Sex = true };
            atraso.Insert();
            var lido = EcrasGestor.Listar<lvAgendaTurno>(() => lvAgendaTurno.ShowAll()).Cast<AgendaTurno>().Single(a => a.ID == atraso.ID);
            Assert.Equal(turma.Nome, lido.Info1);
        }
    }
}
