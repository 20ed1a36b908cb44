/*
 * Builds a card-request wizard over the designer layout. The user picks whether only users without
 * a card are wanted, picks groups, classes, years or single users in the selector, and then a
 * merged, de-duplicated list is built while a progress bar advances. That list goes to a hosted
 * ucUtilizadorPedidoCartoes grid, and leaving the last page adds the chosen users to the cart.
 * Users already on the first pending card request are kept out of the selector from the start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Wizard;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// Classe que utilizador para pedir cartões de utilizadores
    /// 
    /// Varios filtros para seleccionar utilizadores para ordenar cartões
    /// Em seguida permite atraves do usercontrol ucUtilizadorPedidoCartoes adicionar estes utilizadores ao carrinho
    /// </summary>
    public partial class frmUtilizadorPedidoCartoes : FormMioBase
    {

        /// <summary>
        /// Created in Init and docked into mioPaneluc on the last page; it receives the built list
        /// and the wizard in miopagebar_ShowFromNext.
        /// </summary>
        ucUtilizadorPedidoCartoes ucUtilizadorPedidoCartoes1;

        #region Classe

        public frmUtilizadorPedidoCartoes()
        {
            InitializeComponent();
            Init();

            // These run after Init, so FecharName ends as the Fechar resource rather than the
            // Seleccionar value set there.
            mioWizard1.FecharName = MioResources.Fechar;
            mioWizardHeader1.Description = MioResources.EscolhaTipoUtilizadores;
            mioWizardHeader1.Title = MioResources.SeleccionarUtilizadores;
            miopageuc.Title = MioResources.SeleccioneUtilizadoresParaCarrinho;
            miopagebar.Title = MioResources.ACriarListaUtilizadores;
            miopageFiltros.Title = MioResources.FiltrosUtilizadores;
            miopageescolha.Title = MioResources.EscolhaTipoUtilizadores;
            chkSemCartao.Text = MioResources.ApenasUtilizadoresSemCartao;
            this.Text = MioResources.Utilizadores + " - " + MioResources.PedidosCartoes;
        }

        void Init()
        {
            userSelector1.Load();
            InitEvents();

            ucUtilizadorPedidoCartoes1 = new ucUtilizadorPedidoCartoes();
            ucUtilizadorPedidoCartoes1.Dock = DockStyle.Fill;
            ucUtilizadorPedidoCartoes1.HideCloseButton();
            // The hosted control has its close button hidden because the wizard owns closing.
            ucUtilizadorPedidoCartoes1.Init(this, null);
            mioPaneluc.Controls.Add(ucUtilizadorPedidoCartoes1);

            mioWizard1.FecharName = MioResources.Seleccionar;

            // This is computed once at construction, so requests that become pending later are not
            // reflected while the form is open.
            userSelector1.ListaNegada = this.GetUsersToIgnore();
        }

        void InitEvents()
        {
            miopageFiltros.ShowFromNext += new EventHandler(miopageFiltros_ShowFromNext);
            miopagebar.ShowFromNext += new EventHandler(miopagebar_ShowFromNext);
            miopageuc.CloseFromNext += new QuabeLor.Forms.Wizard.PageEventHandler(miopageuc_CloseFromNext);
        }

        private void miopageFiltros_ShowFromNext(object sender, EventArgs e)
        {
            // Pushes the first page's checkbox into the selector each time the filter page is
            // entered by Next, so going back and changing it takes effect.
            userSelector1.SetSoSemCartao(chkSemCartao.Checked);
        }

        void miopageuc_CloseFromNext(object sender, QuabeLor.Forms.Wizard.PageEventArgs e)
        {
            ucUtilizadorPedidoCartoes1.AddToCart();
        }

        void miopagebar_ShowFromNext(object sender, EventArgs e)
        {
            // Next stays disabled until the list is built and handed to the grid, so the last page
            // cannot be reached with a stale list.
            mioWizard1.NextEnabled = false;
            UilizadorMegaGroup group = userSelector1.Seleccao;

            QuabeLor.Business.Utilizadores.UtilizadorList lista = new UtilizadorList(Sige3AppBase.Database);

            if (group.Grupos.Count > 0)
            {
                // Each source below resets Maximum to its own count, so the bar restarts for
                // groups, classes, years and single users in turn.
                mioProgressBar1.Maximum = group.Grupos.Count;
                for (int i = 0; i < group.Grupos.Count; i++)
                {
                    if (group.Grupos[i].Utilizadores.Count > 0)
                        lista.AddRange(AdicionaUtilizadores(lista, (group.Grupos[i].Utilizadores)));
                    mioProgressBar1.Value = i + 1;
                }
            }

            if (group.Turmas.Count > 0)
            {
                mioProgressBar1.Maximum = group.Turmas.Count;
                for (int i = 0; i < group.Turmas.Count; i++)
                {
                    if (group.Turmas[i].Utilizadores.Count > 0)
                        lista.AddRange(AdicionaUtilizadores(lista, (group.Turmas[i].Utilizadores)));
                    mioProgressBar1.Value = i + 1;
                }
            }

            if (group.Anos.Count > 0)
            {
                for (int j = 0; j < group.Anos.Count; j++)
                {
                    mioProgressBar1.Maximum = group.Anos.Count;
                    if (group.Anos[j].Turmas.Count > 0)
                    {
                        for (int i = 0; i < group.Anos[j].Turmas.Count; i++)
                        {
                            if (group.Anos[j].Turmas[i].Utilizadores.Count > 0)
                                lista.AddRange(AdicionaUtilizadores(lista, (group.Anos[j].Turmas[i].Utilizadores)));
                        }
                    }
                    mioProgressBar1.Value = j + 1;
                }
            }

            if (group.Utilizadores.Count > 0)
            {
                mioProgressBar1.Maximum = group.Utilizadores.Count;
                lista.AddRange(AdicionaUtilizadores(lista, group.Utilizadores));
                mioProgressBar1.Value = group.Utilizadores.Count;
            }

            // The card filter is applied to the merged list only after all sources are added.
            if (chkSemCartao.Checked)
                lista.AddFilterSemCartaoSemPedido();

            ucUtilizadorPedidoCartoes1.Lista = lista;
            ucUtilizadorPedidoCartoes1.MioWizard = mioWizard1;
            ucUtilizadorPedidoCartoes1.RefreshGrid();

            mioWizard1.NextEnabled = true;
        }

        /// <summary>
        /// Retira da lista de utilizadores os que já existem na lista fornecida como parametro
        /// </summary>
        UtilizadorList AdicionaUtilizadores(QuabeLor.Business.Utilizadores.UtilizadorList lista, QuabeLor.Business.Utilizadores.UtilizadorList utilizadorList)
        {
            // Walks backwards so RemoveAt never shifts an index still to be visited. For example,
            // with lista IDs {1,2} and utilizadorList {2,3}, ID 2 is removed and {3} is returned.
            // Duplicates inside utilizadorList itself are not checked.
            for (int i = utilizadorList.Count - 1; i >= 0; i--)
            {
                if (lista.IndexOfID(utilizadorList[i].ID) != -1)
                    utilizadorList.RemoveAt(i);
            }

            return utilizadorList;
        }

        public List<Utilizador> GetUsersToIgnore()
        {
            CartaoPedidoList pedidos = new CartaoPedidoList(Sige3AppBase.Database);
            pedidos.SelectByEstado(CartaoPedido.CartaoPedidoEstados.Pendente);
            // With no pending request nothing is ignored; otherwise only the lines of the first
            // pending request returned are used.
            if (pedidos.Count == 0)
                return new List<Utilizador>();
            CartaoPedidoLinhaList linhas = CartaoPedidoLinhaList.GetByCartaoPedido(pedidos[0]);
            return linhas.ConvertAll(p => p.Utilizador);
        }

        #endregion

        #region Run

        /// <summary>
        /// Shows the wizard modally and returns the result it was closed with.
        /// </summary>
        internal static System.Windows.Forms.DialogResult Run()
        {
            frmUtilizadorPedidoCartoes form = new frmUtilizadorPedidoCartoes();
            form.ShowDialog();
            return form.DialogResult;
        }

        #endregion
    }
}
