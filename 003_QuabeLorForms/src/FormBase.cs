using System.Windows.Forms;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Base dos formulários antigos; Title é o texto da janela.
    /// </summary>
    public class FormBase : Form
    {
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
