/*
 * Modal dialog that creates an account for a third party. Insert stores a new form in the static
 * field and inserts a temporary Plano through the embedded ucPlanoAutomatico control. It then
 * pre-fills the code and the client label and shows the dialog. The Plano property and
 * SetUtilizadorNome work on that static form rather than on the instance, so they only mean
 * something after Insert has assigned it.
 */
using System.Windows.Forms;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Planos
{
    public partial class frmPlanoAutomatico : FormBase
    {

        /// <summary>
        /// Shared by every instance, so each Insert call replaces the form that the Plano property
        /// and SetUtilizadorNome refer to.
        /// </summary>
        static frmPlanoAutomatico form = null;

        public frmPlanoAutomatico()
        {
            InitializeComponent();
            mioBotao1.Text = MioResources.Cancel;
            mioBotao2.Text = MioResources.Ok;
            mioGroupBox1.Text = MioResources.Cliente;
            this.Text = MioResources.CriacaoContaAutomatica;
        }

        public Plano Plano
        {
            // Goes through the static form, not this, so it reads whichever form Insert created
            // last.
            get { return form.ucPlanoAutomatico1.Plano; }
            set { form.ucPlanoAutomatico1.Plano = value; }
        }

        /// <summary>
        /// A temporary account is inserted before the dialog opens. On cancel it is deleted and
        /// null returned.
        /// </summary>
        internal static Plano Insert(string PlanoNome, Terceiro terceiro)
        {
            form = new frmPlanoAutomatico();
            form.Plano.InsertTemp();
            form.SetUtilizadorNome(terceiro.Nome);
            // The code box is pre-filled with the text 211 followed by the third party's code, so
            // Codigo 57 gives 21157.
            form.ucPlanoAutomatico1.tbCodigo.Text = "211"+terceiro.Codigo;
            form.ucPlanoAutomatico1.Plano.Nome = PlanoNome;
            
            // Any result other than OK, including closing the window, takes the delete path.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Plano.Delete();
                return null;
            }
            // On OK the deleted flag is set to Deleteds.Temporario before Update saves the edited
            // record.
            form.Plano.deleted = QuabeLor.Data.Deleteds.Temporario;
            form.Plano.Update();
            return form.Plano;
        }

        private void SetUtilizadorNome(string p)
        {
            
            form.lCliente.Text = p;
        }



    }
}
