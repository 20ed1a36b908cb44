using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Utilizadores.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// A user's session at a copier (as the Copiers service runs it): the credits are the default copies the balance
    /// pays, each copy is sold by the copier's product for its size and type at the price the product's rules give the
    /// user (his own price table, else the base price), and the session ends in an integrated document that debits the
    /// account.
    /// </summary>
    public class CopierSessionTests
    {
        [Fact]
        public void AsCopiasDaSessaoDebitamAContaNoFim()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string cod = "F" + Guid.NewGuid().ToString("N").Substring(0, 9);
            var td = new TipoDocumento(db) { Codigo = "TC", Nome = "Talão", Tipo = TiposDocumento.FaturaSimplificada };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = cod.Substring(0, 6), Nome = "Talões", refTipoDocumento = td.ID };
            serie.Insert();
            var talao = new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.Ticket, Data = new DateTime(2000, 1, 1), refTipoDocumentoSerie = serie.ID };
            talao.Insert();
            var preto = new Produto(db) { Codigo = cod + "P", Descricao = "Cópia A4", IvaIncluido = true, PrecoBase = 0.10m };
            preto.Insert();
            var cores = new Produto(db) { Codigo = cod + "C", Descricao = "Cópia A4 cores", IvaIncluido = true, PrecoBase = 0.50m };
            cores.Insert();
            var copier = new Copier(db) { Nome = "Copiadora " + cod, EnderecoIP = "127.0.0.1", PortaTCP = 4001, refProduto = preto.ID };
            copier.Insert();
            new CopierProduto(db) { refCopier = copier.ID, refProduto = cores.ID, TamanhoAsInt = (int)TamanhosCopia.A4, TipoCopiaAsInt = (int)TiposCopia.Cores }.Insert();
            var plano = new Plano(db) { Codigo = "2112" + cod.Substring(1, 4), Nome = "Conta " + cod };
            plano.Insert();
            plano.Movimentar(1m, "Carregamento", 0);
            var ut = new Utilizador(db) { Codigo = cod, Nome = "Aluno " + cod };
            ut.Insert();
            var conta = new UtilizadorConta(db) { refUtilizador = ut.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal };
            conta.Insert();
            // his own price for the black copies: 0.05 (the colour ones keep their base price)
            new UtilizadorProdutoPreco(db) { refUtilizador = ut.ID, refProduto = preto.ID, Preco = 0.05m }.Insert();

            try
            {
                ut.Copier.BeginSession(conta, copier);
                Assert.Equal(20, ut.Copier.GetCreditos());
                ut.Copier.AddCopy(TamanhosCopia.A4, TiposCopia.Preto);
                ut.Copier.AddCopy(TamanhosCopia.A4, TiposCopia.Preto);
                ut.Copier.AddCopy(TamanhosCopia.A4, TiposCopia.Cores);
                Assert.Equal(8, ut.Copier.GetCreditos());

                Documento doc = ut.Copier.EndSession(true);
                Assert.NotNull(doc);
                Assert.Equal(copier.Nome, doc.Descricao);
                Assert.Equal(DocumentoStatus.Integrado, Documento.GetByID(db, doc.ID).Status);
                Assert.Equal(0.60m, doc.Linhas.TotalComIva);
                Assert.Equal(0.40m, Plano.GetByID(plano.ID).Saldo);
                Assert.Equal(0, ut.Copier.GetCreditos());
            }
            finally
            {
                talao.Purge();
            }
        }
    }
}
