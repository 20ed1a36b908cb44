/*
 * Drives a four-page wizard that copies users' support articles (ArtigoApoio) from a chosen
 * non-active academic year into the year given by Sige3AppBase.AnoLectivoID. Changing the year or
 * the group combo rebuilds the candidate user list, keeping only users with articles in that year.
 * The users page shows that list, and the products page lists the distinct products found among
 * the selected users' articles for that year. Entering the last page takes a snapshot of both grid
 * selections, disables Back and runs the copy on a separate thread. That thread writes one result
 * row per inserted article or skipped pair, then re-enables Next.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Sige3.ArtigosApoio;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Migracoes
{
    public partial class frmMigracaoArtigosApoio : FormMioBase
    {
        /// <summary>
        /// Holds only the non-active years and is bound to the year combo.
        /// </summary>
        private AnoLectivoList anoLectivoList;
        private UtilizadorGrupoList _utilizadorGrupoList;
        /// <summary>
        /// One instance is refilled in place by the group handler and bound to the users grid when
        /// that page is shown.
        /// </summary>
        private UtilizadorList utilizadorList = new UtilizadorList(Sige3AppBase.Database);
        /// <summary>
        /// Source year, set by the combo handler; it is null until that handler runs and is read by
        /// the products page and by the worker thread.
        /// </summary>
        private AnoLectivo anoLectivo;
        private UtilizadorList utilizadoresSeleccionados;
        private ProdutoList produtosSeleccionados;
        /// <summary>
        /// Set by Run to the dialog being shown and replaced on every call.
        /// </summary>
        public static frmMigracaoArtigosApoio form;
        public frmMigracaoArtigosApoio()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            anoLectivoList = AnoLectivoList.SelectAll(Sige3AppBase.Database);
            // Active years are dropped, so only an inactive year can be picked as the source of
            // the copy.
            anoLectivoList.RemoveAll(p => p.Activo);
            cbAnoLetivoDestino.DataSource = anoLectivoList;
            UtilizadorGrupo ug = new UtilizadorGrupo(Sige3AppBase.Database);
            ug.Nome = "Todos";
            _utilizadorGrupoList = UtilizadorGrupoList.GetAll();
            _utilizadorGrupoList.Insert(0, ug);
            cbUtilizadorGrupo.DataSource = _utilizadorGrupoList;

            mioWizard1.Load += mioWizard1_Load;
            // Both combos share one handler, so changing either the year or the group recomputes
            // anoLectivo and the user list.
            cbAnoLetivoDestino.SelectedIndexChanged += cbUtilizadorGrupo_SelectedIndexChanged;

            wpUtilizadores.ShowFromNext += wpUtilizadores_ShowFromNext;
            wpProdutos.ShowFromNext += wpProdutos_ShowFromNext;
            wpProcessar.ShowFromNext += wpProcessar_ShowFromNext;
        }

        void mioWizard1_Load(object sender, EventArgs e)
        {
            // Next starts disabled when the year combo has no selection, for example when every
            // year is active and the list is empty.
            if (cbAnoLetivoDestino.SelectedIndex < 0)
                mioWizard1.NextEnabled = false;
        }

        void wpUtilizadores_ShowFromNext(object sender, EventArgs e)
        {
            // Columns are rebuilt each time the page is entered, so going Back and then Next again
            // does not duplicate them; with AutoGenerateColumns off, only the Nome column shows.
            dgvUtilizadores.Columns.Clear();
            dgvUtilizadores.Columns.Add("1", "Nome");
            dgvUtilizadores.Columns[0].DataPropertyName = "Nome";
            dgvUtilizadores.AutoGenerateColumns = false;
            dgvUtilizadores.SetDataSource(utilizadorList.AsGeneric);
        }

        void wpProdutos_ShowFromNext(object sender, EventArgs e)
        {
            dgvProdutos.Columns.Clear();
            dgvProdutos.Columns.Add("1", "Descricao");
            dgvProdutos.Columns[0].DataPropertyName = "Descricao";
            dgvProdutos.AutoGenerateColumns = false;
            dgvProdutos.Show_integrated_search = false;

            dgsAvencas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            ProdutoList produtoList = new ProdutoList(Sige3AppBase.Database);
            // Only the rows selected on the users page are scanned; with none selected, the
            // product grid is empty.
            foreach (DataGridViewRow row in dgvUtilizadores.SelectedRows)
            {
                foreach (var artigoApoio in (row.DataBoundItem as Utilizador).ArtigoApoioAnoLetivo(anoLectivo))
                {
                    // Articles with no product are skipped, and IndexOfID keeps one entry per
                    // product ID, so two users with the same product in that year give a single
                    // row.
                    if (artigoApoio.Produto != null && produtoList.IndexOfID(artigoApoio.Produto.ID) == -1)
                        produtoList.Add(artigoApoio.Produto);
                }
            }

            dgvProdutos.SetDataSource(produtoList.AsGeneric);
        }

        void wpProcessar_ShowFromNext(object sender, EventArgs e)
        {
            // Back is disabled so the copy cannot be started again by re-entering this page; the
            // worker enables Next once it finishes.
            mioWizard1.BackEnabled = false;

            dgsAvencas.Columns.Clear();
            dgsAvencas.Columns.Add("1", "Utilizador");
            dgsAvencas.Columns.Add("2", "Produto");
            dgsAvencas.Columns.Add("3", "Mensagem");

            dgsAvencas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            dgsAvencas.AutoGenerateColumns = false;
            dgsAvencas.Show_integrated_search = false;

            // Read on the UI thread before the worker starts; the worker only uses these lists.
            utilizadoresSeleccionados = new UtilizadorList(Sige3AppBase.Database);
            produtosSeleccionados = new ProdutoList(Sige3AppBase.Database);
            foreach (DataGridViewRow row in dgvUtilizadores.SelectedRows)
                utilizadoresSeleccionados.Add(row.DataBoundItem as Utilizador);
            foreach (DataGridViewRow row in dgvProdutos.SelectedRows)
                produtosSeleccionados.Add(row.DataBoundItem as Produto);

            ThreadProcessaAvencas();
        }

        private void ThreadProcessaAvencas()
        {
            // The copy runs apart from the UI thread, and every control change it makes goes
            // through SafeInvoke with the control involved.
            Thread t = new Thread(ProcessaAvencas);

            t.Start();
        }

        private void ProcessaAvencas()
        {
            SafeInvoke(loadingPanel, () => loadingPanel.Visible = true);

            foreach (Utilizador utilizador in utilizadoresSeleccionados)
            {
                // Fetched once per user for the source year and reused for every selected product.
                var artigoApoioList = utilizador.ArtigoApoioAnoLetivo(anoLectivo);

                foreach (Produto produto in produtosSeleccionados)
                {
                    // A product is copied only when utilizador.ArtigoApoio has no entry for that
                    // product's ID; otherwise a "já migrado" row is written and nothing is
                    // inserted. When the check passes but the source-year list has no article for
                    // that product, no row is written at all.
                    if (utilizador.ArtigoApoio.Exists(p => p.refProduto == produto.ProdutoID) == false)
                    {
                        foreach (ArtigoApoio artigoApoio in artigoApoioList)
                        {
                            //verificar se é do produto
                            if (artigoApoio.refProduto == produto.ProdutoID)
                            {

                                //copiar
                                ArtigoApoio novoArtigoApoio = new ArtigoApoio(Sige3AppBase.Database);
                                // The copy keeps the user, product, description, quantity, prices,
                                // periodicity and the ten weekday morning and afternoon flags;
                                // only the dates and the year change.
                                novoArtigoApoio.refUtilizador = artigoApoio.refUtilizador;
                                novoArtigoApoio.refProduto = artigoApoio.refProduto;
                                novoArtigoApoio.Descricao = artigoApoio.Descricao;
                                // AddYears moves each date one calendar year forward, so a start
                                // and an end one month apart stay one month apart.
                                novoArtigoApoio.Inicio = artigoApoio.Inicio.AddYears(1);
                                novoArtigoApoio.Fim = artigoApoio.Fim.AddYears(1);
                                novoArtigoApoio.FimActive = artigoApoio.FimActive;
                                novoArtigoApoio.Quant = artigoApoio.Quant;
                                novoArtigoApoio.Periodicidade = artigoApoio.Periodicidade;
                                novoArtigoApoio.Preco = artigoApoio.Preco;
                                novoArtigoApoio.PrecoProduto = artigoApoio.PrecoProduto;
                                novoArtigoApoio.SegundaManha = artigoApoio.SegundaManha;
                                novoArtigoApoio.TercaManha = artigoApoio.TercaManha;
                                novoArtigoApoio.QuartaManha = artigoApoio.QuartaManha;
                                novoArtigoApoio.QuintaManha = artigoApoio.QuintaManha;
                                novoArtigoApoio.SextaManha = artigoApoio.SextaManha;
                                novoArtigoApoio.SegundaTarde = artigoApoio.SegundaTarde;
                                novoArtigoApoio.TercaTarde = artigoApoio.TercaTarde;
                                novoArtigoApoio.QuartaTarde = artigoApoio.QuartaTarde;
                                novoArtigoApoio.QuintaTarde = artigoApoio.QuintaTarde;
                                novoArtigoApoio.SextaTarde = artigoApoio.SextaTarde;
                                // The destination is the application's current year, not a value
                                // chosen on this form.
                                novoArtigoApoio.refAnoLectivo = Sige3AppBase.AnoLectivoID;

                                // A positive Insert result counts as success; otherwise the row
                                // shows the entity's ErrorMsg.
                                if (novoArtigoApoio.Insert() > 0)
                                    SafeInvoke(dgsAvencas, () =>
                                           {
                                               dgsAvencas.Rows.Add(novoArtigoApoio.Utilizador.Nome, novoArtigoApoio.Produto.Descricao,
                                                                   "Sucesso");
                                           });
                                else
                                    SafeInvoke(dgsAvencas, () =>
                                                {
                                                    dgsAvencas.Rows.Add(novoArtigoApoio.Utilizador.Nome, novoArtigoApoio.Produto.Descricao,
                                                                        novoArtigoApoio.ErrorMsg());
                                                });
                            }
                        }
                    }
                    else
                    {
                        SafeInvoke(dgsAvencas, () =>
                        {
                            dgsAvencas.Rows.Add(utilizador.Nome, produto.Descricao,
                                                "Artigo de apoio já migrado");
                        });
                    }
                }
            }

            // Hidden once every user and product pair has been handled; Next is then the only way
            // forward, since Back stays disabled.
            SafeInvoke(loadingPanel, () => loadingPanel.Visible = false);
            SafeInvoke(mioWizard1, () => mioWizard1.NextEnabled = true);
        }

        /// <summary>
        /// Creates a new form, keeps it in the static field and shows it modally, returning the
        /// dialog result.
        /// </summary>
        public static DialogResult Run()
        {
            form = new frmMigracaoArtigosApoio();
            return form.ShowDialog();
        }

        private void cbUtilizadorGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The source year is read whenever the group or the year changes, so the user list
            // and the later pages always use the chosen year.
            anoLectivo = cbAnoLetivoDestino.GetSelected<AnoLectivo>();
            // The list is cleared and refilled rather than replaced, so the same list object stays
            // in use.
            utilizadorList.Clear();
            //todos os grupos
            if (cbUtilizadorGrupo.SelectedIndex == 0)
            {
                //todos os utilizadores
                UtilizadorGrupoList utilizadorGrupoList = UtilizadorGrupoList.GetAll();
                foreach (UtilizadorGrupo utilizadorGrupo in utilizadorGrupoList)
                {
                    foreach (Utilizador utilizador in utilizadorGrupo.Utilizadores)
                        if (utilizadorList.IndexOfID(utilizador.UtilizadorID) == -1)
                            utilizadorList.Add(utilizador);
                }
            }
            else
                utilizadorList.AddRange(cbUtilizadorGrupo.GetSelected<UtilizadorGrupo>().Utilizadores);

            // Users with no articles in the chosen year are removed, so the users page only offers
            // users who have something to copy.
            utilizadorList.RemoveAll(p => p.ArtigoApoioAnoLetivo(anoLectivo).Count == 0);
        }
    }
}
