/*
 * Drives the pre-enrolment menu entry end to end, then checks the cash sale it produced among the
 * documents. The test inserts a school year, a pending pre-enrolment, a product, a document type,
 * a series and a series configuration. It points the global parameters at the product with payment
 * modes off, and the finally block restores both. Inside the nested EcrasGestor.Responder
 * callbacks it only records flags; the assertions run after the menu's form has returned.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.SIGE3.Gestor.PreInscricoes2;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Tests.Produtos;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.School
{
    /// <summary>
    /// The pre-enrolment search of the Gestor's menu and the record's cash sale, on MariaDB.
    /// </summary>
    public class PreInscritosVendaTests
    {
        /// <summary>J191: Pre-enrolment records: the menu's search finds the record by its state and school year (not under
        /// another state); its form issues the pre-enrolment product's cash sale to the pupil's name and NIF, settled by
        /// its own receipt; the list's Fechar closes the search.</summary>
        [Fact]
        public void J191_PesquisaDoMenuEVendaDinheiroDaFicha()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Six hex characters from a GUID tag every row this run makes, so the series lookup
            // below matches only this run's sale.
            string nome = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = new AnoLectivo(db) { Nome = "PI " + nome, Inicio = DateTime.Today, Fim = DateTime.Today.AddDays(300) };
            ano.Insert();
            // NewNumero supplies the next order number within this school year.
            var pi = new PIUtilizador(db) { Nome = "Pré-inscrito " + nome, NIF = "123456789", Morada = "Rua A", refAnoLectivo = ano.ID, NumeroOrdem = PIUtilizador.NewNumero(ano.ID), Estado = PIEstados.Pendente, DataNascimento = new DateTime(2020, 5, 1) };
            pi.Insert();
            var produto = new Produto(db) { Codigo = "PI" + nome, Descricao = "Pré-inscrição", PrecoBase = 25m, IvaIncluido = true };
            produto.Insert();
            var td = new TipoDocumento(db) { Codigo = "OD", Nome = "Operações diversas " + nome, Tipo = TiposDocumento.OPERACOESDIVERSAS };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = nome, Nome = "OD " + nome, refTipoDocumento = td.ID };
            serie.Insert();
            // Dated the day before, so the configuration is already in force today.
            var config = new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.OperacoesDiversas, refTipoDocumentoSerie = serie.ID, Data = DateTime.Today.AddDays(-1) };
            config.Insert();
            var parametros = CalteviaApplication.SIGE.Params;
            var produtoAntes = parametros.Documento.ProdutoPreinscricaoVD;
            bool modosAntes = parametros.Contabilidade.ModosPagamentoActivos;
            // These parameters are global; their previous values are kept above and restored in
            // finally even when a step throws.
            parametros.Documento.ProdutoPreinscricaoVD = produto;
            parametros.Contabilidade.ModosPagamentoActivos = false;
            // naAbertura starts true, so it becomes false only if the search actually opened and
            // did not list the record.
            bool listado = false, naAbertura = true, emitida = false, fechada = false;
            try
            {
                // The Escola menu's pre-enrolment entry: the search, on its opening filters (the first state,
                // Preenchimento; any grade and school year), then the record's state and school year.
                string entrada = Enumerable.Range(0, MenuGestor.Itens.GetLength(0)).Where(i => MenuGestor.Itens[i, 1] == "@PreInscritos").Select(i => MenuGestor.Itens[i, 3]).Single();
                // The entry's method is invoked with no target and no arguments; the callback runs
                // for the forms it opens.
                EcrasGestor.Responder(() => MenuGestor.GetEntrada(entrada).Invoke(null, null), f =>
                {
                    var pesquisa = f as frmPreInscritos;
                    // Forms other than the search are ignored.
                    if (pesquisa == null)
                        return;
                    var lv = Ecras.Campo<lvFichaPreInscricao>(pesquisa, "List");
                    // Read before the filters change: the opening state is another one, so the
                    // pending record must not appear yet.
                    naAbertura = lv.List.Cast<PIUtilizador>().Any(p => p.ID == pi.ID);
                    var estado = Ecras.Campo<CComboBox>(pesquisa, "cmbEstado");
                    // Picks the state item whose Value equals Pendente as an int.
                    estado.SelectedItem = estado.Items.Cast<IEnumItem>().First(e => e.Value == (int)PIEstados.Pendente);
                    var anoLectivo = Ecras.Campo<CComboBox>(pesquisa, "cmbANoLEctivo");
                    anoLectivo.SelectedItem = anoLectivo.Items.OfType<AnoLectivo>().First(a => a.ID == ano.ID);
                    Ecras.Campo<Button>(pesquisa, "btnPesquisar").PerformClick();
                    // SingleOrDefault leaves linha null when the search misses, and listado
                    // records that.
                    var linha = lv.List.Cast<PIUtilizador>().SingleOrDefault(p => p.ID == pi.ID);
                    listado = linha != null;
                    EcrasGestor.Responder(() => lv.Edit(linha), g =>
                    {
                        var iv = EcrasGestor.Procurar<ivFichaPreInscricao>(g);
                        if (iv != null)
                            EcrasGestor.Responder(() => emitida = iv.EmitirVendaDinheiro(iv.Item));
                    });
                    // the list's Fechar closes the search
                    lv.btnFechar.PerformClick();
                    // The search counts as closed when its DialogResult is Cancel.
                    fechada = pesquisa.DialogResult == DialogResult.Cancel;
                });
            }
            finally
            {
                parametros.Documento.ProdutoPreinscricaoVD = produtoAntes;
                parametros.Contabilidade.ModosPagamentoActivos = modosAntes;
                // Only the series configuration is removed here; the sale and its rows remain and
                // are read below.
                config.Purge();
            }

            Assert.False(naAbertura);
            Assert.True(listado);
            Assert.True(emitida);
            Assert.True(fechada);
            var docs = new DocumentoList(db);
            docs.SelectAll();
            // The series is unique to this run, so exactly one document uses it.
            Documento venda = docs.Single(d => d.refTipoDocumentoSerie == serie.ID);
            Assert.Equal(DocumentoStatus.Integrado, venda.Status);
            Assert.Equal("Pré-inscrito " + nome, venda.Nome);
            Assert.Equal("123456789", venda.NIF);
            Assert.Equal(produto.ID, venda.Linhas.Single().refProduto);
            // PrecoBase 25 with IVA included gives a total with IVA of 25 for the single line.
            Assert.Equal(25m, venda.TotalComIva);
            // The sale's only receipt entry points back at the sale itself, so it is settled by
            // its own receipt.
            Assert.Equal(new[] { venda.ID }, venda.Recibos.Select(r => r.Recibo.ID).ToArray());
        }
    }
}
