using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Representa o teclado numérico para digitação de valores monetários.
    /// </summary>
    public partial class MoneyKey : UserControl
    {
        #region Construtores

        public MoneyKey()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which sets the fixed captions "Cancelar" and "Ok",
            // so these localized ones replace them.
            mioBotao4.Text = MioResources.Cancel;
            mioBotao2.Text = MioResources.Ok;
        }

        #endregion

        private void MoneyKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every button and the control share this handler; the text is replaced, not appended,
            // so only the last key shows.
            mioLabel1.Text = e.KeyChar.ToString();
        }



        #region Métodos para uso interno da Classe

        /// <summary>
        /// Libera os recursos usados pelo controle.
        /// </summary>
        /// <param name="disposing"> é true se os recursos gerenciados devem ser descartados, caso contrário é false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
        #endregion
    }
}
