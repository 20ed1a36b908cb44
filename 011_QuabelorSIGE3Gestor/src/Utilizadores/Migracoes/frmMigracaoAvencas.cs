/*
 * Runs a four-page wizard that copies users' avenças into a later school year. The configuration
 * page narrows classes through cascading combos (establishment, regime, cycle, year, class), and
 * every combo handler rebuilds the shared turmaList. The users page lists the unique users of
 * those classes who have avenças, and the products page lists the products of the selected users'
 * avenças. The last page copies the selected users and products into utilizadorList and
 * produtoList, fixes anoLectivoID and starts a worker thread. That thread inserts copies dated one
 * year later and reports each outcome as a grid row through SafeInvoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor.Business.Turmas;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.RegimeEnsinos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using System.Threading;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores.Avencas;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Migracoes {
    public partial class frmMigracaoAvencas : QuabeLor.Forms.FormMioBase {
        /// <summary>
        /// School years later than the current one; it is the data source of cbAnoLetivoDestino,
        /// and its count decides whether the whole configuration page is enabled.
        /// </summary>
        private AnoLectivoList anoLectivoList;
        private EstablecimentoList estabelecimentoList;
        private RegimeEnsinoList regimeEnsinoList;
        private TurmaCicloList turmaCicloList;
        private AnoList anoList;
        private RegimeEnsinoList regimeEnsinoListComTodos;
        private TurmaCicloList turmaCicloListComTodos;
        private AnoList anoListComTodos;
        /// <summary>
        /// Classes matching the current combo filters; each SelectedIndexChanged handler replaces
        /// it, and wpUtilizadores_ShowFromNext reads whatever it holds when the users page opens.
        /// </summary>
        private TurmaList turmaList;
        /// <summary>
        /// Snapshots of the selected users and products, filled on the UI thread and only read by
        /// the worker in ProcessaAvencas.
        /// </summary>
        private UtilizadorList utilizadorList;
        private ProdutoList produtoList;
        /// <summary>
        /// Destination school year ID, written in wpProcessar_ShowFromNext and read by the worker
        /// thread.
        /// </summary>
        private long anoLectivoID;

        /// <summary>
        /// Init must run before RefreshCombos, because RefreshCombos reads anoLectivoList and
        /// estabelecimentoList, which Init fills.
        /// </summary>
        public frmMigracaoAvencas() {
            InitializeComponent();
            Init();
            RefreshCombos();
        }

        private void Init() {
            anoLectivoList = QuabeLor.Business.NotasFaltas.AnoLectivoList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // Keeps only years starting at or after the end of the current year; for example, with
            // the current year ending on 31 July, a year starting on 1 September stays and the
            // current year itself is removed.
            anoLectivoList.RemoveAll(p => p.Inicio < QuabeLor.Sige3.Business.Sige3AppBase.AnoLectivo.Fim);
            cbAnoLetivoDestino.DataSource = anoLectivoList;

            Establecimento todos = new Establecimento(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            todos.Nome = "Todos";
            estabelecimentoList = EstablecimentoList.GetAll();
            estabelecimentoList.Insert(0, todos);
            cbEstabelecimento.DataSource = estabelecimentoList;

            // Initial class list is every class, unfiltered, until an establishment handler
            // narrows it.
            turmaList = TurmaList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            this.mioWizard1.Load += new EventHandler(mioWizard1_Load);

            wpUtilizadores.ShowFromNext += new EventHandler(wpUtilizadores_ShowFromNext);
            wpProdutos.ShowFromNext += new EventHandler(wpProdutos_ShowFromNext);
            wpProcessar.ShowFromNext += new EventHandler(wpProcessar_ShowFromNext);

            cbEstabelecimento.SelectedIndexChanged += new EventHandler(cbEstabelecimento_SelectedIndexChanged);
            cbRegime.SelectedIndexChanged += new EventHandler(cbRegime_SelectedIndexChanged);
            cbCiclo.SelectedIndexChanged += new EventHandler(cbCiclo_SelectedIndexChanged);
            cbAno.SelectedIndexChanged += new EventHandler(cbAno_SelectedIndexChanged);
            cbTurma.SelectedIndexChanged += new EventHandler(cbTurma_SelectedIndexChanged);
        }

        private void mioWizard1_Load(object sender, EventArgs e) {
            // Without any later school year there is nothing to migrate to, so Next stays
            // disabled; only the end of ProcessaAvencas sets it back to true in this form.
            if(cbAnoLetivoDestino.SelectedIndex < 0)
                this.mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// Entry of the refresh chain: each Refresh method rebinds its own combo and then calls the
        /// next level only if that combo is enabled, as decided by RefreshCombos.
        /// </summary>
        private void RefreshEstabelecimento() {
            if(this.cbRegime.Enabled)
                RefreshRegimeEnsino();
        }

        private void RefreshRegimeEnsino() {
            if(!ReferenceEquals(regimeEnsinoList, regimeEnsinoListComTodos)) {
                RegimeEnsino todos = new RegimeEnsino(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                todos.Nome = "Todos";
                regimeEnsinoList.Insert(0, todos);
                regimeEnsinoListComTodos = regimeEnsinoList;
            }

            this.cbRegime.DataSource = regimeEnsinoList;

            if(this.cbCiclo.Enabled)
                RefreshTurmaCiclo();
        }

        private void RefreshTurmaCiclo() {
            if(!ReferenceEquals(turmaCicloList, turmaCicloListComTodos)) {
                TurmaCiclo todos = new TurmaCiclo(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                todos.Nome = "Todos";
                turmaCicloList.Insert(0, todos);
                turmaCicloListComTodos = turmaCicloList;
            }

            this.cbCiclo.DataSource = turmaCicloList;

            if(this.cbAno.Enabled)
                RefreshAno();
        }

        private void RefreshAno() {
            if(!ReferenceEquals(anoList, anoListComTodos)) {
                Ano todos = new Ano(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                todos.Nome = "Todos";
                anoList.Insert(0, todos);
                anoListComTodos = anoList;
            }

            this.cbAno.DataSource = anoList;

            if(this.cbTurma.Enabled)
                RefreshTurma();
        }

        private void RefreshTurma() {
            Turma todos = new Turma(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            todos.Nome = "Todos";
            turmaList.Insert(0, todos);

            this.cbTurma.DataSource = turmaList;
        }

        private void RefreshCombos() {
            this.cbAnoLetivoDestino.Enabled = anoLectivoList.Count > 0;
            this.cbEstabelecimento.Enabled = this.cbAnoLetivoDestino.Enabled;
            this.cbRegime.Enabled = this.cbAnoLetivoDestino.Enabled && estabelecimentoList.Count > 1
                && this.cbEstabelecimento.SelectedIndex > 0;
            this.cbCiclo.Enabled = this.cbRegime.Enabled && regimeEnsinoList.Count > 1
                && this.cbRegime.SelectedIndex > 0;
            this.cbAno.Enabled = this.cbCiclo.Enabled && turmaCicloList.Count > 1
                && this.cbCiclo.SelectedIndex > 0;
            this.cbTurma.Enabled = this.cbAno.Enabled && anoList.Count > 1
                && this.cbAno.SelectedIndex > 0;

            if(this.cbEstabelecimento.Enabled)
                RefreshEstabelecimento();
        }

        private void cbEstabelecimento_SelectedIndexChanged(object sender, EventArgs e) {
            // Regime and class lists are rebuilt from the database on each change rather than
            // narrowed from the previous ones, so going back to a wider filter recovers all rows.
            regimeEnsinoList = new RegimeEnsinoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            turmaList = TurmaList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            if(cbEstabelecimento.SelectedIndex > 0) {
                regimeEnsinoList = RegimeEnsinoList.SelectByEstabelecimento(cbEstabelecimento.GetSelected<Establecimento>().ID);
                turmaList.RemoveAll(p => p.refEstablecimento != cbEstabelecimento.GetSelected<Establecimento>().ID);
            } else {
                regimeEnsinoList.SelectAll();
            }

            RefreshCombos();
        }

        private void cbRegime_SelectedIndexChanged(object sender, EventArgs e) {
            turmaCicloList = new TurmaCicloList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            turmaList = TurmaList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            if(cbRegime.SelectedIndex > 0) {
                // Cycles are loaded for the chosen regime in the application's current school
                // year, not in the destination year from cbAnoLetivoDestino.
                turmaCicloList.SelectRowByRegime(cbRegime.GetSelected<RegimeEnsino>().ID, QuabeLor.Sige3.Business.Sige3AppBase.AnoLectivoID);
                turmaList.RemoveAll(p => p.refEstablecimento != cbEstabelecimento.GetSelected<Establecimento>().ID
                    || p.refRegime != cbRegime.GetSelected<RegimeEnsino>().ID);
            } else {
                turmaCicloList = TurmaCicloList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                turmaList.RemoveAll(p => p.refEstablecimento != cbEstabelecimento.GetSelected<Establecimento>().ID);
            }

            RefreshCombos();
        }

        private void cbCiclo_SelectedIndexChanged(object sender, EventArgs e) {
            anoList = new AnoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            turmaList = TurmaList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            if(cbCiclo.SelectedIndex > 0) {
                // Years are looked up by establishment, current school year, regime and cycle; the
                // class list is narrowed by the same three keys.
                anoList.SelectByEstabelecimentoAnoLetivoRegimeCiclo(cbEstabelecimento.GetSelected<Establecimento>().ID, QuabeLor.Sige3.Business.Sige3AppBase.AnoLectivoID,
                    cbRegime.GetSelected<RegimeEnsino>().ID, cbCiclo.GetSelected<TurmaCiclo>().ID);
                turmaList.RemoveAll(p => p.refEstablecimento != cbEstabelecimento.GetSelected<Establecimento>().ID
                    || p.refRegime != cbRegime.GetSelected<RegimeEnsino>().ID || p.refCiclo != cbCiclo.GetSelected<TurmaCiclo>().ID);
            } else {
                anoList.SelectAll();
                turmaList.RemoveAll(p => p.refEstablecimento != cbEstabelecimento.GetSelected<Establecimento>().ID
                    || p.refRegime != cbRegime.GetSelected<RegimeEnsino>().ID);
            }

            RefreshCombos();
        }

        /// <summary>
        /// No year list depends on the year combo, so only turmaList is recomputed, with the year
        /// added as a fourth filter when a real year is selected.
        /// </summary>
        private void cbAno_SelectedIndexChanged(object sender, EventArgs e) {
            turmaList = TurmaList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            if(cbAno.SelectedIndex > 0) {
                turmaList.RemoveAll(p => p.refEstablecimento != cbEstabelecimento.GetSelected<Establecimento>().ID
                    || p.refRegime != cbRegime.GetSelected<RegimeEnsino>().ID || p.refCiclo != cbCiclo.GetSelected<TurmaCiclo>().ID
                    || p.refAno != cbAno.GetSelected<Ano>().ID);
            } else {
                turmaList.RemoveAll(p => p.refEstablecimento != cbEstabelecimento.GetSelected<Establecimento>().ID
                    || p.refRegime != cbRegime.GetSelected<RegimeEnsino>().ID || p.refCiclo != cbCiclo.GetSelected<TurmaCiclo>().ID);
            }

            RefreshCombos();
        }

        /// <summary>
        /// Unlike the other handlers this one does not call RefreshCombos; only turmaList, the
        /// input of the users page, is rebuilt.
        /// </summary>
        private void cbTurma_SelectedIndexChanged(object sender, EventArgs e) {
            turmaList = TurmaList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            if (cbTurma.SelectedIndex > 0) {
                // A real class selection replaces the filtered list with a list built from that
                // class's TurmaID.
                turmaList = new TurmaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

                Turma turma = turmaList.GetByID(cbTurma.GetSelected<Turma>().TurmaID);
                turmaList.Add(turma);
            } else {
                turmaList.RemoveAll(p => p.refEstablecimento != cbEstabelecimento.GetSelected<Establecimento>().ID
                    || p.refRegime != cbRegime.GetSelected<RegimeEnsino>().ID || p.refCiclo != cbCiclo.GetSelected<TurmaCiclo>().ID
                    || p.refAno != cbAno.GetSelected<Ano>().ID);
            }
        }

        /// <summary>
        /// Runs when the users page opens from the configuration page, so the user list reflects
        /// the filters as they stand at that moment.
        /// </summary>
        private void wpUtilizadores_ShowFromNext(object sender, EventArgs e) {
            dgvUtilizadores.Columns.Clear();
            dgvUtilizadores.Columns.Add("1", "Nome");
            dgvUtilizadores.Columns[0].DataPropertyName = "Nome";
            dgvUtilizadores.AutoGenerateColumns = false;

            UtilizadorList list = new UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            // A pupil of several of the classes is offered once.
            foreach(Turma turma in turmaList) {
                UtilizadorList utilizadores = turma.Utilizadores;
                foreach(Utilizador u in utilizadores)
                    if(list.IndexOfID(u.ID) == -1) list.Add(u);
            }

            // Users without any avença have nothing to migrate and are dropped before binding.
            list.RemoveAll(p => p.Avencas.Count == 0);

            dgvUtilizadores.SetDataSource(list.AsGeneric);
        }

        /// <summary>
        /// Builds the product choices as the union, without duplicate product IDs, of the products
        /// found in the avenças of the users selected on the previous page; an empty user selection
        /// gives an empty grid.
        /// </summary>
        private void wpProdutos_ShowFromNext(object sender, EventArgs e) {
            dgvProdutos.Columns.Clear();
            dgvProdutos.Columns.Add("1", "Descricao");
            dgvProdutos.Columns[0].DataPropertyName = "Descricao";
            dgsAvencas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvProdutos.AutoGenerateColumns = false;
            dgvProdutos.Show_integrated_search = false;

            ProdutoList produtosAvencas = new ProdutoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            foreach(DataGridViewRow row in dgvUtilizadores.SelectedRows) {
                foreach(UtilizadorAvenca avenca in (row.DataBoundItem as Utilizador).Avencas) {
                    if(produtosAvencas.IndexOfID(avenca.Produto.ID) == -1)
                        produtosAvencas.Add(avenca.Produto);
                }
            }

            dgvProdutos.SetDataSource(produtosAvencas.AsGeneric);
        }

        private void wpProcessar_ShowFromNext(object sender, EventArgs e) {
            // Back is disabled because the migration starts as soon as this page shows and cannot
            // be undone from the wizard.
            mioWizard1.BackEnabled = false;
            
            dgsAvencas.Columns.Clear();
            dgsAvencas.Columns.Add("1", "Utilizador");
            dgsAvencas.Columns.Add("2", "Produto");
            dgsAvencas.Columns.Add("3", "Erro");
            dgsAvencas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgsAvencas.AutoGenerateColumns = false;
            dgsAvencas.Show_integrated_search = false;
            
            // Read on the UI thread before the worker starts; the worker only uses these fields.
            anoLectivoID = cbAnoLetivoDestino.GetSelected<AnoLectivo>().ID;

            // The selected rows are copied into plain lists so the worker thread never touches the
            // grids' selections.
            utilizadorList = new UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            produtoList = new ProdutoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            foreach(DataGridViewRow utilizadoresRow in dgvUtilizadores.SelectedRows)
                utilizadorList.Add(utilizadoresRow.DataBoundItem as Utilizador);
            foreach(DataGridViewRow produtoRow in dgvProdutos.SelectedRows)
                produtoList.Add(produtoRow.DataBoundItem as Produto);

            // Returns at once; the page stays interactive while ProcessaAvencas runs.
            ThreadProcessaAvencas();
        }

        private void ThreadProcessaAvencas() {
            // A dedicated thread keeps the UI responsive; all control updates from it go through
            // SafeInvoke.
            Thread t = new Thread(ProcessaAvencas);
            t.Start();
        }

        /// <summary>
        /// For each selected user and product pair, the user's avenças are reloaded from the
        /// database to check whether one for that product already exists in the destination year.
        /// If none does, every in-memory avença of that user for that product is copied; otherwise
        /// a single "Avença já migrada" row is reported for the pair.
        /// </summary>
        private void ProcessaAvencas() {
            SafeInvoke(loadingPanel, () => loadingPanel.Visible = true);

            foreach(Utilizador utilizador in utilizadorList) {
                foreach(Produto produto in produtoList) {

                    UtilizadorAvencaList avencasUtilizador = new UtilizadorAvencaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                    avencasUtilizador.SelectByrefUtilizador(utilizador.UtilizadorID);

                    if(!avencasUtilizador.Exists(p => p.refAnoLectivo == anoLectivoID && p.refProduto == produto.ProdutoID)) {
                        // The copies come from the avenças loaded with the user on the users page,
                        // not from the list just reloaded; a user with several avenças for the
                        // same product gets one copy of each.
                        foreach(UtilizadorAvenca item in utilizador.Avencas) {
                            if(item.refProduto == produto.ProdutoID) {

                                UtilizadorAvenca novaAvenca = new UtilizadorAvenca(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                                novaAvenca.refUtilizador = item.refUtilizador;
                                novaAvenca.refProduto = item.refProduto;
                                novaAvenca.Descricao = item.Descricao;
                                // AddYears(1) shifts the dates by one year whatever destination
                                // year is chosen; for example, 29 Feb 2024 becomes 28 Feb 2025
                                // because the target year has no 29 February.
                                novaAvenca.Inicio = item.Inicio.AddYears(1);
                                novaAvenca.Fim = item.Fim.AddYears(1);
                                novaAvenca.FimActive = item.FimActive;
                                novaAvenca.Quant = item.Quant;
                                novaAvenca.refAvencaPeriodicidade = item.refAvencaPeriodicidade;
                                novaAvenca.Desconto = item.Desconto;
                                novaAvenca.Tipo = item.Tipo;
                                novaAvenca.Dom = item.Dom;
                                novaAvenca.Seg = item.Seg;
                                novaAvenca.Ter = item.Ter;
                                novaAvenca.Qua = item.Qua;
                                novaAvenca.Qui = item.Qui;
                                novaAvenca.Sex = item.Sex;
                                novaAvenca.Sab = item.Sab;
                                novaAvenca.UsaPrecoProprio = item.UsaPrecoProprio;
                                novaAvenca.PrecoProprio = item.PrecoProprio;
                                novaAvenca.refAnoLectivo = anoLectivoID;
                                novaAvenca.DescontoIrmaos = item.DescontoIrmaos;
                                novaAvenca.refTerceiro = item.refTerceiro;

                                // A positive return from Insert counts as success; zero or less is
                                // reported as "Erro ao inserir" for that user and product.
                                if(novaAvenca.Insert(anoLectivoID) > 0)
                                    SafeInvoke(dgsAvencas, () => {
                                        dgsAvencas.Rows.Add(novaAvenca.UtilizadorNome, novaAvenca.ProdutoNome, "Sucesso");
                                    });
                                else
                                    SafeInvoke(dgsAvencas, () => {
                                        dgsAvencas.Rows.Add(novaAvenca.UtilizadorNome, novaAvenca.ProdutoNome, "Erro ao inserir");
                                    });
                            }
                        }
                    } else {
                        SafeInvoke(dgsAvencas, () => {
                            dgsAvencas.Rows.Add(utilizador.Nome, produto.Descricao, "Avença já migrada");
                        });
                    }
                }
            }

            // Hides the loading panel and re-enables Next only after every pair has been
            // processed.
            SafeInvoke(loadingPanel, () => loadingPanel.Visible = false);
            SafeInvoke(mioWizard1, () => mioWizard1.NextEnabled = true);
        }

        /// <summary>
        /// On the worker thread, Invoke runs the handler synchronously on the UI thread. When no
        /// marshalling is needed, or the control is already disposed, the handler runs directly on
        /// the calling thread.
        /// </summary>
        public static void SafeInvoke(Control control, InvokeHandler handler) {
            if(!control.IsDisposed && control.InvokeRequired)
                control.Invoke(handler);
            else
                handler.Invoke();
        }

        public delegate void InvokeHandler();

        /// <summary>
        /// Holds the most recent instance opened by Run; ShowDialog shows it modally and returns
        /// its DialogResult.
        /// </summary>
        public static frmMigracaoAvencas form;
        public static DialogResult Run() {
            form = new frmMigracaoAvencas();
            return form.ShowDialog();
        }
    }
}
