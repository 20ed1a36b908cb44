using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// Shared application state, kept in static fields for the whole process.
    /// </summary>
    public static class GLOBAL
    {
        /// <summary>
        /// Stays null until the main window assigns itself, so readers must set it first.
        /// </summary>
        private static FormMioBase _mainForm;

        /// <summary>
        /// Referência para a janela para abrir forms em MDI
        /// </summary>
        public static FormMioBase MainForm
        {
            set { _mainForm = value; }
            get { return _mainForm; }
        }
    }
}
