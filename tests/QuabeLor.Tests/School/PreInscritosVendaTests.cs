using System;
using System.Linq;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.SIGE3.Gestor.PreInscricoes2;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Produtos;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.School
{
    /// <summary>
    /// The pre-enrolled list of the Gestor's menu and the record's cash sale, on MariaDB.
    /// </summary>
    public class PreInscritosVendaTests
    {
        /// <summary>J191: Pre-enrolment records: the menu's list shows the record; its form issues the pre-enrolment
        /// product's cash sale to the pupil's name and NIF, settled by its own receipt.</summary>
        [Fact]
        public void J191_ListaDoMenuEVendaDinheiroDaFicha()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = new AnoLectivo(db) { Nome = "PI " + nome, Inicio = DateTime.Today, Fim = DateTime.Today.AddDays(300) };
            ano.Insert();
            var pi = new PIUtilizador(db) { Nome = "Pré-inscrito " + nome, NIF = "123456789", Morada = "Rua A", refAnoLectivo = ano.ID, NumeroOrdem = PIUtilizador.NewNumero(ano.ID), Estado = PIEstados.Pendente, DataNascimento = new DateTime(2020, 5, 1) };
            pi.Insert();
            var produto = new Produto(db) { Codigo = "PI" + nome, Descricao = "Pré-inscrição", PrecoBase = 25m, IvaIncluido = true };
            produto.Insert();
            var td = new TipoDocumento(db) { Codigo = "OD", Nome = "Operações diversas " + nome, Tipo = TiposDocumento.OPERACOESDIVERSAS };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = nome, Nome = "OD " + nome, refTipoDocumento = td.ID };
            serie.Insert();
            var config = new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.OperacoesDiversas, refTipoDocumentoSerie = serie.ID, Data = DateTime.Today.AddDays(-1) };
            config.Insert();
            var parametros = CalteviaApplication.SIGE.Params;
            var produtoAntes = parametros.Documento.ProdutoPreinscricaoVD;
            bool modosAntes = parametros.Contabilidade.ModosPagamentoActivos;
            parametros.Documento.ProdutoPreinscricaoVD = produto;
            parametros.Contabilidade.ModosPagamentoActivos = false;
            bool listado = false, emitida = false;
            try
            {
                EcrasGestor.Responder(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~PreInscricoes2.lvFichaPreInscricao.ShowAll").Invoke(null, null), f =>
                {
                    var lv = EcrasGestor.Procurar<lvFichaPreInscricao>(f);
                    if (lv == null)
                        return;
                    var linha = lv.List.Cast<PIUtilizador>().SingleOrDefault(p => p.ID == pi.ID);
                    listado = linha != null;
                    EcrasGestor.Responder(() => lv.Edit(linha), g =>
                    {
                        var iv = EcrasGestor.Procurar<ivFichaPreInscricao>(g);
                        if (iv != null)
                            EcrasGestor.Responder(() => emitida = iv.EmitirVendaDinheiro(iv.Item));
                    });
                });
            }
            finally
            {
                parametros.Documento.ProdutoPreinscricaoVD = produtoAntes;
                parametros.Contabilidade.ModosPagamentoActivos = modosAntes;
                config.Purge();
            }

            Assert.True(listado);
            Assert.True(emitida);
            var docs = new DocumentoList(db);
            docs.SelectAll();
            Documento venda = docs.Single(d => d.refTipoDocumentoSerie == serie.ID);
            Assert.Equal(DocumentoStatus.Integrado, venda.Status);
            Assert.Equal("Pré-inscrito " + nome, venda.Nome);
            Assert.Equal("123456789", venda.NIF);
            Assert.Equal(produto.ID, venda.Linhas.Single().refProduto);
            Assert.Equal(25m, venda.TotalComIva);
            Assert.Equal(new[] { venda.ID }, venda.Recibos.Select(r => r.Recibo.ID).ToArray());
        }
    }
}
