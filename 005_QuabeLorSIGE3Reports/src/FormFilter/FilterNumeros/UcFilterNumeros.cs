/*
 * Provides a lazily created, shared user control with a caption label and a single text box for
 * entering a number.
 */
using System.Windows.Forms;
using QuabeLor.Sige3;

namespace QuabeLor.SIGE3.Reports.FormFilter.FilterNumeros
{
    public partial class UcFilterNumeros : UserControl
    {
        static UcFilterNumeros _instance;
        public UcFilterNumeros()
        {
            InitializeComponent();
        }
        public static UcFilterNumeros Instance { get { return GetInstance(); } set { _instance = value; } }
        /// <summary>
        /// Reads the text of the shared instance, not of this object, so a separately constructed
        /// control's box is never read here.
        /// </summary>
        public string GetNumero { get { return Instance.tbText.Text; } }
        public string Titulo { set { lbTitulo.Text = value; } }
        static UcFilterNumeros GetInstance()
        {
            // The first access builds the control with the default number-filter caption and an
            // empty box. Assigning Instance replaces it.
            if (_instance == null) { _instance = new UcFilterNumeros(); _instance.Titulo = QuabeLor.Strings.MioResources.FiltroporNumero; _instance.tbText.Text = ""; }
            return _instance;
        }


    }
}
