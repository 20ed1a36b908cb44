using System.Windows.Forms;
using QuabeLor.Forms;
using static QuabeLor.Forms.ListBase;

namespace QuabeLor.SIGE3.Reports.Filtros
{
    /// <summary>
    /// Form que lista os filtros dos relatórios.
    /// </summary>
    public partial class frmFiltros : FormMioBase
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public frmFiltros()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Executa a form.
        /// </summary>
        /// <param name="viewType">Os tipos de permissão para esta form.</param>
        public static void Run(params ViewTypes[] viewType)
        {
            // View types are applied before Init. OnOk is attached before ShowDialog, which blocks
            // until the form closes. When the list control raises OnOk, the form closes.
            frmFiltros form = new frmFiltros();
            form.ucFiltros1.SetViewType(viewType);
            form.ucFiltros1.Init(form, null);
            form.ucFiltros1.OnOk += new QuabeLor.Forms.Event(form.OnOk);
            form.ShowDialog();
        }
        private void OnOk()
        {
            Close();
        }

    }
}
