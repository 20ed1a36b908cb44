/*
 * Gives a lunch product a 100% discount for one tier, 50% for another and 10% for one user who has
 * no tier. It then checks the VAT-inclusive price that GetPrecoProduto returns for each of them
 * and for an unsaved user who has none of these.
 */
using System;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// A product's discount by tier gives a user of that tier the lower price: the discounts are percentages (0 to 100,
    /// as the product's discount screens keep them) that the product's rules (GetPrecoProduto) take off its base price;
    /// on MariaDB.
    /// </summary>
    public class ProdutoDescontoTests
    {
        [Fact]
        public void DescontoDoEscalaoDaAoUtilizadorDoEscalaoOPrecoCerto()
        {
            var database = Sige3AppBase.Database;
            string sufixo = Guid.NewGuid().ToString("N").Substring(0, 6);
            dbEscalao escalaoA = dbEscalao.GetOrCreate(database, "Escalão A " + sufixo);
            dbEscalao escalaoB = dbEscalao.GetOrCreate(database, "Escalão B " + sufixo);
            // PrecoBase already includes VAT (IvaIncluido), so ValorComIva starts from 1.46
            // itself.
            var almoco = new Produto(database) { Codigo = "A" + sufixo, Descricao = "Almoço", PrecoBase = 1.46m, IvaIncluido = true };
            almoco.Insert();
            new ProdutoDesconto(database) { refProduto = almoco.ID, Tipo = ProdutoDescontoTipos.Escalao, refEscalao = escalaoA.ID, Desconto = 100 }.Insert();
            new ProdutoDesconto(database) { refProduto = almoco.ID, Tipo = ProdutoDescontoTipos.Escalao, refEscalao = escalaoB.ID, Desconto = 50 }.Insert();
            var alunoA = new Utilizador(database) { Nome = "Aluno A", refEscalao = escalaoA.ID };
            alunoA.Insert();
            var alunoB = new Utilizador(database) { Nome = "Aluno B", refEscalao = escalaoB.ID };
            alunoB.Insert();
            var semEscalao = new Utilizador(database) { Nome = "Aluno" };
            semEscalao.Insert();
            // The individual discount is tied to its user through the Utilizador property, not
            // through a reference ID.
            var individual = new ProdutoDesconto(database) { refProduto = almoco.ID, Tipo = ProdutoDescontoTipos.Utilizador, Desconto = 10 };
            individual.Utilizador = semEscalao;
            individual.Insert();

            // Worked prices: 1.46 less 100% is 0, less 50% is 0.73, and less 10% is 1.46 − 0.146 =
            // 1.314, which is left unrounded. A user with no tier and no discount pays the full
            // 1.46.
            Assert.Equal(0m, almoco.GetBusiness().GetPrecoProduto(null, alunoA, 0).ValorComIva);
            Assert.Equal(0.73m, almoco.GetBusiness().GetPrecoProduto(null, alunoB, 0).ValorComIva);
            Assert.Equal(1.314m, almoco.GetBusiness().GetPrecoProduto(null, semEscalao, 0).ValorComIva);
            Assert.Equal(1.46m, almoco.GetBusiness().GetPrecoProduto(null, new Utilizador(database) { Nome = "Visita" }, 0).ValorComIva);
        }
    }
}
