using System.Windows.Forms;
using QuabeLor.Forms;
using static QuabeLor.Forms.ListBase;

namespace QuabeLor.SIGE3.Reports.Filtros
{
    /// <summary>
    /// Form que lista as querys de filtro.
    /// </summary>
    public partial class frmFiltroQuerys : FormMioBase
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public frmFiltroQuerys()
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
            frmFiltroQuerys form = new frmFiltroQuerys();
            form.ucFiltroQuerys1.SetViewType(viewType);
            form.ucFiltroQuerys1.Init(form, null);
            form.ucFiltroQuerys1.OnOk += new QuabeLor.Forms.Event(form.OnOk);
            form.ShowDialog();
        }
        private void OnOk()
        {
            Close();
        }

    }
}
