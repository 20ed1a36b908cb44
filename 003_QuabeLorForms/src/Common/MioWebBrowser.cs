/*
 * Subclasses WebBrowser; the empty constructor adds no behavior.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioWebBrowser : System.Windows.Forms.WebBrowser
    {
        public MioWebBrowser()
        {
        }
    }
}
