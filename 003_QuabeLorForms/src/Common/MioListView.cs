using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// ListView dos ecrãs antigos.
    /// </summary>
    public class MioListView : ListView
    {
    }
}
