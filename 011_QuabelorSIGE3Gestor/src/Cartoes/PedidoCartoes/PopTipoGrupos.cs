using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    /// <summary>
    /// Menu de pop Up's para as listagens
    /// </summary>
    public class PopTipoGrupos : ContextMenuStrip
    {
        private QuabeLor.Forms.Common.MioCheckedListBox _grid;
        public delegate void _DOnUpdate();
        /// <summary>
        /// Evento para indicar que foram escolhidos dados novos
        /// </summary>
        public event _DOnUpdate OnUpdate;

        private void RaiseOnUpdate()
        {
            // Without subscribers the event is null and is skipped.
            if (OnUpdate != null) OnUpdate();
        }

        /// <summary>
        /// Construtor base da classe
        /// </summary>
        public PopTipoGrupos(QuabeLor.Forms.Common.MioCheckedListBox grid)
        {
            Init();
            _grid = grid;
            // Creating the menu is enough to attach it to the list; callers need not assign it.
            grid.ContextMenuStrip = this;
        }

        /// <summary>
        /// Inicializa os pop ups
        /// </summary>
        private void Init()
        {
            // opção seleccionar tudo
            ToolStripMenuItem itm = new ToolStripMenuItem(QuabeLor.Strings.MioResources.SeleccionarTudo);
            Items.Add(itm);
            // opção desseleccionar tudo
            itm = new ToolStripMenuItem(QuabeLor.Strings.MioResources.DesseleccionarTudo);
            Items.Add(itm);

            ItemClicked += new ToolStripItemClickedEventHandler(PopTipoGrupos_ItemClicked);
        }

        /// <summary>
        /// Evento que indica que foi carregado num dos items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopTipoGrupos_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the item whose text equals the select-all resource string checks the list; any
            // other clicked item unchecks every entry.
            if (e.ClickedItem.Text == QuabeLor.Strings.MioResources.SeleccionarTudo)
                SeleccionarTudo(CheckState.Checked);
            else
                SeleccionarTudo(CheckState.Unchecked);

            // Raised once, after every entry has changed, so listeners see one complete update
            // rather than one per entry. It is raised even when the list is empty.
            RaiseOnUpdate();
        }

        /// <summary>
        /// Define o estado de todos os items da listagem
        /// </summary>
        private void SeleccionarTudo(CheckState opcao)
        {
            // An empty list makes no changes.
            for (int i = 0; i < _grid.Items.Count; i++)
            {
                _grid.SetItemCheckState(i, opcao);
            }
        }
    }
}
