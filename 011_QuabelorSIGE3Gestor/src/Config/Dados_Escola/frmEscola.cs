/*
 * Shows the school's data in a dialog built around a ucEscola control, loaded with
 * Escola.Get(null). ShowReadOnly only displays it. Update saves it when the user confirms with OK.
 * Both static entry points replace the shared static form field before loading. The Escola
 * property reads and writes through that static field.
 */
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Config;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Config.Dados_Escola
{
    public partial class frmEscola : QuabeLor.Forms.FormBase
    {

        #region Constructores

        public frmEscola()
        {
            InitializeComponent();
            // The localized texts are set after InitializeComponent so that they override the
            // designer's fixed "Cancelar", "Ok" and "Dados da Escola" strings.
            botCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            botOk.Text = QuabeLor.Strings.MioResources.Ok;
            Text = QuabeLor.Strings.MioResources.DadosEscola;
        }

        #endregion

        #region Atributos

        private static frmEscola form;

        #endregion

        #region Métodos Estáticos

        public static void ShowReadOnly()
        {
            // In design mode it returns before creating a form or touching the data layer.
            if (QuabeLor.MioEnv.InDesignMode) return;
            form = new frmEscola();
            form.Cursor = Cursors.WaitCursor;
            form.Escola = Escola.Get(null);
            form.Cursor = Cursors.Default;
            form.ShowDialog();
        }

        public static bool Update()
        {
            if (QuabeLor.MioEnv.InDesignMode) return false;
            form = new frmEscola();
            form.Cursor = Cursors.WaitCursor;
            form.Escola = Escola.Get(null);
            form.Cursor = Cursors.Default;
            // Only OK saves. Cancel or closing the dialog returns false and leaves the stored
            // record unchanged.
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The record is marked Activo before Update, so it is saved as active whatever its
                // deleted state was when loaded.
                form.Escola.deleted = Deleteds.Activo;
                form.Escola.Update();
                return true;
            }
            else
                return false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Goes through the static form field rather than this instance, so it reaches the form
        /// most recently created by ShowReadOnly or Update.
        /// </summary>
        public QuabeLor.Business.Config.Escola Escola
        {
            get { return form.ucEscola1.Escola; }
            set { form.ucEscola1.Escola = value; }
        }
        #endregion

    }
       

}
