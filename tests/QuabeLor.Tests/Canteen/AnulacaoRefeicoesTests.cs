using System;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Gestor;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// J257/J261: cancelling booked meals takes only what is neither consumed nor cancelled yet.
    /// </summary>
    public class AnulacaoRefeicoesTests
    {
        [Fact]
        public void OnlyMealsNeitherConsumedNorCancelledCanBeCancelled()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var aluno = new Utilizador(db) { Nome = "Aluno " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(aluno.Insert() > 0);
            var marcada = new Refeicao(db) { refUtilizador = aluno.ID, Data = new DateTime(2031, 4, 7, 12, 0, 0), refPeriodo = 2, refProduto = 3, RefeicoesMarcadas = 3, RefeicoesConsumidas = 1 };
            Assert.True(marcada.Insert() > 0);

            Assert.Equal(RefeicaoAnulacaoResult.Results.MarcacoesInsuficientes, GestorRefeicoes.Anula(true, aluno, marcada, 3).Result);
            Assert.True(GestorRefeicoes.Anula(true, aluno, marcada, 1).IsOk());
            Assert.Equal(RefeicaoAnulacaoResult.Results.UtilizadorNull, GestorRefeicoes.Anula(true, null, marcada, 1).Result);

            var lista = new RefeicaoList(db);
            lista.SelectByUtilizador(aluno.ID);
            Assert.Equal(1, Assert.Single(lista).RefeicoesAnuladas);
            Assert.True(GestorRefeicoes.Anula(false, aluno, lista).IsOk());
            Assert.Equal(RefeicaoAnulacaoResult.Results.MarcacaoInsuficiente, GestorRefeicoes.Anula(true, aluno, lista[0], 1).Result);
            lista = new RefeicaoList(db);
            lista.SelectByUtilizador(aluno.ID);
            Assert.Equal(2, lista[0].RefeicoesAnuladas);
        }
    }
}
