/*
 * Copies SIGE3 data into a staging SQL Server database. Execute points CDB at the staging
 * connection, records a new numbered SigeExport run in SIGE3, then calls Export with that run's
 * ID. Export loads every staging table into Ef lists once. It then walks SIGE3 cost centres and
 * documents, inserting missing rows and refreshing existing ones, and finally writes history rows
 * keyed by the run. Progress writes to the label and bar that only Execute assigns, so Export must
 * be reached through Execute.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Partners.Exports;
using QuabeLor.Data.Access;
using QuabeLor.Partners.RALBEVAN.Drarafen.Data;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners.RALBEVAN.Drarafen
{
    /// <summary>
    /// One export run to the Primavera PFPQLT staging database (the setting ConectSigeExport): the documents up to the
    /// run's date that are not there yet, with their lines, third parties, products, users and cost-centre
    /// classification, then one history row per table keyed by the run.
    /// </summary>
    public class DrarafenExport
    {
        /// <summary>
        /// Both the cut-off for which documents are read and the stamp passed to every From…
        /// conversion.
        /// </summary>
        DateTime DataExportacao;
        QuabeLor.Forms.Common.MioLabel _label;
        ProgressBar _bar;

        public DrarafenExport(DateTime data)
        {
            DataExportacao = data;
        }

        /// <summary>
        /// DoEvents lets the form repaint during the long loop; percent must lie within the bar's
        /// range, or setting Value throws.
        /// </summary>
        void Progress(string msg, int percent)
        {
            _label.Text = msg;
            _bar.Value = percent;
            MioApplication.DoEvents();
        }

        /// <summary>
        /// Records the run in SIGE3 and exports; null when the staging database fails (the error is logged and shown).
        /// </summary>
        public SigeExport Execute(QuabeLor.Forms.Common.MioLabel label, ProgressBar bar)
        {
            _label = label;
            _bar = bar;
            try
            {
                CDB.Init("System.Data.SqlClient", MioApplication.SIGE.Params.Integracoes.ConectSigeExport);

                // The new run number is one more than the highest number of any earlier run of any
                // Tipo, whatever the order of the list. For example, runs numbered 3 and 7 give 8,
                // and no runs at all give 1.
                var runs = new SigeExportList(Sige3AppBase.Database);
                runs.SelectAll();
                var run = new SigeExport(Sige3AppBase.Database);
                run.Tipo = ExportTipos.PrimaveraPFPQLT;
                run.Data = DataExportacao;
                foreach (var r in runs)
                    if (r.Num >= run.Num) run.Num = r.Num + 1;
                if (run.Num == 0) run.Num = 1;
                // Inserted before exporting so that run.ID exists to key the history rows.
                run.Insert();

                Export(run.ID);
                Progress(QuabeLor.Strings.MioResources.Exportacao, 100);
                return run;
            }
            catch (Exception err)
            {
                MioApplicationBase.Log(err);
                QuabeLor.Forms.MsgBox.Go(QuabeLor.Forms.MsgTipo.Erro, QuabeLor.Strings.MioResources.Ocorreu_um_erro_ao_exportar_para_ralbevan_ + Environment.NewLine + err.Message, QuabeLor.Forms.MsgBots.Ok);
                return null;
            }
        }

        void Export(long procID)
        {
            // Each list is loaded once and appended to as rows are inserted, so later lookups in
            // the same run see them. A third party or product shared by two documents is therefore
            // updated, not inserted twice.
            var terceiros = new EfTerceiroList(); terceiros.SelectAll();
            var produtos = new EfProdutoList(); produtos.SelectAll();
            var utilizadores = new EfUtilizadorList(); utilizadores.SelectAll();
            var centros = new EfCentroCustoList(); centros.SelectAll();
            var documentos = new EfDocumentoList(); documentos.SelectAll();
            var linhas = new EfDocumentoLinhaList(); linhas.SelectAll();
            var classificacoes = new EfCentroCustoClassificacaoList(); classificacoes.SelectAll();

            Progress("CentroCusto", 0);
            // All cost centres go first so that the classification step below can find each
            // document's centre in the list.
            foreach (CentroCusto cc in CentroCustoList.SelectAll(Sige3AppBase.Database))
            {
                int i = centros.IndexOfCentroCustID(cc);
                if (i == -1)
                {
                    var ef = EfCentroCusto.FromCentroCusto(cc, DataExportacao);
                    ef.ID = ef.Insert();
                    centros.Add(ef);
                }
                else
                {
                    centros[i].FromCentroCustoBase(cc, DataExportacao);
                    centros[i].Update();
                }
            }

            var docs = new DocumentoList(Sige3AppBase.Database);
            // The end is 23:59:59 of the export day whatever its time part; for example, a
            // DataExportacao of 14:30 still takes every document of that day.
            docs.SelectRowByPeriodo(new DateTime(1900, 1, 1), DataExportacao.Date.AddDays(1).AddSeconds(-1));
            for (int d = 0; d < docs.Count; d++)
            {
                Documento doc = docs[d];
                // A document already in staging is skipped with all its lines, so changes made to
                // it after an earlier run are not sent again.
                if (documentos.IndexOfDoc(doc.ID) != -1)
                    continue;
                // d * 100 / Count: document 5 of 20 shows 25; skipped documents leave the bar
                // unchanged, and the loop never reaches 100 itself.
                Progress("Documento " + doc.NumAsStr, d * 100 / docs.Count);

                if (doc.Terceiro != null)
                {
                    int t = terceiros.IndexOfTerceiroID(doc.Terceiro);
                    if (t == -1)
                    {
                        var ef = EfTerceiro.FromTerceiro(doc.Terceiro, DataExportacao);
                        ef.ID = ef.Insert();
                        terceiros.Add(ef);
                    }
                    else
                    {
                        terceiros[t].FromTerceiroBase(doc.Terceiro, DataExportacao);
                        terceiros[t].Update();
                    }
                }

                var efdoc = EfDocumento.FromDocumento(doc, DataExportacao);
                // Insert returns the new key, which must be kept in ID before the row is added to
                // the list.
                efdoc.ID = efdoc.Insert();
                documentos.Add(efdoc);

                foreach (DocumentoLinha linha in doc.Linhas)
                {
                    if (linhas.IndexOfDocLinha(linha.ID) != -1)
                        continue;
                    if (linha.Produto != null)
                    {
                        int p = produtos.IndexOfProdutoID(linha.Produto);
                        if (p == -1)
                        {
                            var ef = EfProduto.FromProduto(linha.Produto, DataExportacao);
                            ef.ID = ef.Insert();
                            produtos.Add(ef);
                        }
                        else
                        {
                            produtos[p].FromProdutoBase(linha.Produto, DataExportacao);
                            produtos[p].Update();
                        }
                    }

                    var eflinha = EfDocumentoLinha.FromDocumentoLinha(linha, DataExportacao);
                    eflinha.ID = eflinha.Insert();
                    linhas.Add(eflinha);

                    // The user comes from the converted line; a refUtilizador of zero or less
                    // means no user, and no lookup is made.
                    var ut = eflinha.refUtilizador > 0 ? QuabeLor.Business.Utilizadores.Utilizador.GetByID(eflinha.refUtilizador) : null;
                    if (ut != null)
                    {
                        int u = utilizadores.IndexOfUtilizadorID(ut);
                        if (u == -1)
                        {
                            var ef = EfUtilizador.FromUtilizador(ut, DataExportacao);
                            ef.ID = ef.Insert();
                            utilizadores.Add(ef);
                        }
                        else
                        {
                            utilizadores[u].FromUtilizadorBase(ut, DataExportacao);
                            utilizadores[u].Update();
                        }
                    }

                    // Every line of a document is classified under the document's cost centre, at
                    // most once per line; refCentroCusto 0 means none.
                    int c = doc.refCentroCusto == 0 ? -1 : centros.IndexOfrefCentro(doc.refCentroCusto);
                    if (c != -1 && classificacoes.IndexOfDocLinha(linha.ID) == -1)
                    {
                        var ef = EfCentroCustoClassificacao.FromCentroCustoClassificacao(centros[c], linha.ID, DataExportacao);
                        ef.ID = ef.Insert();
                        classificacoes.Add(ef);
                    }
                }
            }

            // Seven history rows are written for every run, even when no new document was
            // exported.
            foreach (string tabela in new[] { "CentroCusto", "Terceiro", "Produto", "Utilizador", "Documento", "DocumentoLinha", "CentroCustoClassificacao" })
                EfHistorico.FromHistorico(DataExportacao, tabela, procID).Insert();
        }

        /// <summary>
        /// Removes the history rows of the run procID from the staging database.
        /// </summary>
        public static void Delete(long procID)
        {
            // Only history rows are removed; the exported data rows stay. The whole history table
            // is loaded and filtered here.
            CDB.Init("System.Data.SqlClient", MioApplication.SIGE.Params.Integracoes.ConectSigeExport);
            var historico = new EfHistoricoList();
            historico.SelectAll();
            foreach (EfHistorico h in historico)
                if (h.ProcID == procID)
                    h.Delete();
        }
    }
}
