using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// A product's discount by tier gives a user of that tier the lower price; on MariaDB.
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
            var almoco = new Produto(database) { Codigo = "A" + sufixo, Descricao = "Almoço", PrecoBase = 1.46m, IvaIncluido = true };
            almoco.Insert();
            new ProdutoDesconto(database) { refProduto = almoco.ID, Tipo = ProdutoDescontoTipos.Escalao, refEscalao = escalaoA.ID, Desconto = 1 }.Insert();
            new ProdutoDesconto(database) { refProduto = almoco.ID, Tipo = ProdutoDescontoTipos.Escalao, refEscalao = escalaoB.ID, Desconto = 0.5 }.Insert();
            var alunoA = new Utilizador(database) { Nome = "Aluno A", refEscalao = escalaoA.ID };
            alunoA.Insert();
            var alunoB = new Utilizador(database) { Nome = "Aluno B", refEscalao = escalaoB.ID };
            alunoB.Insert();
            var semEscalao = new Utilizador(database) { Nome = "Aluno" };
            semEscalao.Insert();
            var individual = new ProdutoDesconto(database) { refProduto = almoco.ID, Tipo = ProdutoDescontoTipos.Utilizador, Desconto = 0.1 };
            individual.Utilizador = semEscalao;
            individual.Insert();

            Assert.Equal(1, almoco.GetDescontoByUtilizador(alunoA));
            Assert.Equal(0.5, almoco.GetDescontoByUtilizador(alunoB));
            Assert.Equal(0.1, almoco.GetDescontoByUtilizador(semEscalao));
            Assert.Equal(0, almoco.GetDescontoByUtilizador(new Utilizador(database) { Nome = "Visita" }));

            var venda = new Documento(database);
            DocumentoLinha linha = venda.AddLinha(almoco.ID, almoco.Descricao, 1, almoco.PrecoBase, 0, true);
            linha.DescontoTaxa = almoco.GetDescontoByUtilizador(alunoB);
            Assert.Equal(0.73m, linha.TotalComIva);
        }
    }
}
