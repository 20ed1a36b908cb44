/*
 * Shows the ucTransferenciaContas control in a modal dialog. Each Run call builds a new form and
 * returns its ShowDialog result, and one overload pre-fills the control with a source account and
 * the allowed account types.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Planos;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;
using QuabeLor.Resources;
using QuabeLor.Security;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Planos.Transferencias
{
    public partial class frmTransferenciaContas : FormBase
    {
        public frmTransferenciaContas()
        {
            InitializeComponent();
            // Replaces the designer's title with the resource text.
            this.Text = MioResources.TransferenciaEntreContasCaixa;
        }

        public static DialogResult Run()
        {

            frmTransferenciaContas f = new frmTransferenciaContas();
            return f.ShowDialog();
        }


        public static DialogResult Run(Plano contaorigem, List<PlanoTipos> tipos)
        {
            frmTransferenciaContas f = new frmTransferenciaContas();
            // Defaults must be set here, because ShowDialog blocks until the dialog closes.
            f.ucTransferenciaContas1.SetDefaultParams(contaorigem, tipos);
            return f.ShowDialog();
        }

    }
}
