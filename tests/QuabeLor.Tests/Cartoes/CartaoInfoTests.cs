using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Cartoes
{
    /// <summary>
    /// The rows of the card lists (J174): free cards, a user's cards and the cards of a group, with the holder's name.
    /// </summary>
    [Collection("Cartoes")]
    public class CartaoInfoTests
    {
        [Fact]
        public void CardRowsFollowTheHolderAndTheGroup()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "Cartao " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var grupo = new UtilizadorGrupo(db) { Nome = nome, Tipo = UtilizadorGrupoTipos.aluno };
            grupo.Insert();
            var ut = new Utilizador(db) { Nome = nome, NomeCompleto = nome + " Completo" };
            ut.Grupos.AddGrupo(grupo);
            ut.Insert();
            long numero = CartaoList.DefaultCardNumber();
            var dele = new Cartao(db) { CardNumber = numero, refUtilizador = ut.ID, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Normal };
            var livre = new Cartao(db) { CardNumber = numero + 1, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Stock };
            dele.Insert();
            livre.Insert();
            try
            {
                var doUtilizador = CartaoInfoList.GetByUser(ut);
                Assert.Single(doUtilizador);
                Assert.Equal(ut.NomeCompleto, doUtilizador[0].NomeCompleto);
                Assert.Equal(grupo.Nome, doUtilizador[0].Grupo);
                Assert.Equal(dele.ID, doUtilizador[0].Cartao.ID);

                var livres = CartaoInfoList.GetByGrupoTurma(0, 0, 0, 0, 0, 0, false, true);
                Assert.Contains(livres, c => c.CartaoID == livre.ID);
                Assert.DoesNotContain(livres, c => c.CartaoID == dele.ID);

                var doGrupo = CartaoInfoList.GetByGrupoTurma(grupo.ID);
                Assert.Single(doGrupo);
                Assert.Equal(dele.ID, doGrupo[0].CartaoID);
                Assert.Contains(CartaoInfoList.GetAllEstadoNormal(), c => c.CartaoID == dele.ID);

                Assert.Contains(UtilizadorInfoList.GetComCartao(), u => u.UtilizadorID == ut.ID);
                Assert.Contains(UtilizadorInfoList.GetComCartaoByTipo(UtilizadorGrupoTipos.aluno), u => u.UtilizadorID == ut.ID);
                Assert.DoesNotContain(UtilizadorInfoList.GetComCartaoByTipo(UtilizadorGrupoTipos.professor), u => u.UtilizadorID == ut.ID);
                Assert.Single(UtilizadorInfoList.GetByGrupoTurma(grupo.ID));
            }
            finally
            {
                dele.Purge();
                livre.Purge();
                ut.Purge();
                grupo.Purge();
            }
        }
    }
}
