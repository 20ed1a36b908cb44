/*
 * Keeps one process-wide form reference, null until some caller assigns it.
 */
using System.Windows.Forms;
using QuabeLor.Data;

namespace QuabeLor.Forms.GLOBAL
{
    public static class GLOBAL
    {

        private static Form _mainForm = null;
        public static Form MainForm
        {
            get { return (_mainForm); }
            set { _mainForm = value; }
        }
    }
}
