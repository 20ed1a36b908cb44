/*
 * Wraps a meal-booking user control in a modal dialog for one user. Run builds the form, passes
 * the view types and the form itself to the control, and subscribes to its OnOk event. That event
 * closes the dialog with OK, and Run returns the dialog result.
 */
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.SIGE3.Gestor.Utilizadores.Grupos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor {
    public partial class frmUtilizadorRefeicaoMarcacoes : FormMioBase {

        public frmUtilizadorRefeicaoMarcacoes() {
            InitializeComponent();
            this.Text = MioResources.Refeicoes + " - " + MioResources.Marcacao;
        }
        /// <summary>
        /// Chains to the default constructor so that the control exists before the user is assigned
        /// to it.
        /// </summary>
        public frmUtilizadorRefeicaoMarcacoes(Utilizador ut) : this() {
            this.ucUtilizadorRefeicaoMarcacoes1._ut = ut;
        }

        public static DialogResult Run(Utilizador utilizador, params ListBase.ViewTypes[] viewType) {
            frmUtilizadorRefeicaoMarcacoes form = new frmUtilizadorRefeicaoMarcacoes(utilizador);
            form.ucUtilizadorRefeicaoMarcacoes1.SetViewType(viewType);
            form.ucUtilizadorRefeicaoMarcacoes1.Init(form, null);
            form.ucUtilizadorRefeicaoMarcacoes1.OnOk += new Event(form.ucUtilizadorRefeicaoMarcacoes1_OnOk);
            return form.ShowDialog();
        }

        /// <summary>
        /// Setting DialogResult and then closing ends ShowDialog, so Run returns OK.
        /// </summary>
        void ucUtilizadorRefeicaoMarcacoes1_OnOk() {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
