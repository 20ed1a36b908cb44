/*
 * Modal dialog for changing the penalty type of an OcorrenciaUtilizador: the constructor
 * translates the texts, hides the decision controls, keeps the object and binds the penalty combo
 * to it, and Run returns it once the dialog closes.
 */
using System.Windows.Forms;
using QuabeLor.SIGE3.Reports;

using QuabeLor.Business.Ocorrencias;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    public partial class frmAlterarPena : Form
    {
        private OcorrenciaUtilizador _ou;

        public frmAlterarPena(OcorrenciaUtilizador ou)
        {
            InitializeComponent();
            
            Text = QuabeLor.Strings.MioResources.AlterarDecisao;
            cLabel11.Text = Strings.MioResources.Decisao;
            mioBotao2.Text = QuabeLor.Strings.MioResources.Ok;
            mioBotao1.Text = QuabeLor.Strings.MioResources.Cancel;

            // Only the penalty combo stays visible.
            cLabel10.Visible = false;
            cbDecisao.Visible = false;
            _ou = ou;
            Init();
        }

        private void Init()
        {
            // Binds cbPena to _ou's refTipoPena, with options from OcorrenciaTipoPenaList.
            cbPena.Bind<OcorrenciaTipoPenaList>(_ou, "refTipoPena");
        }

        public static OcorrenciaUtilizador Run(OcorrenciaUtilizador ou)
        {
            frmAlterarPena f = new frmAlterarPena(ou);
            // Cancel or closing the window returns the object as passed in.
            if(f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return ou;
            return f._ou;

        }

    }
}
