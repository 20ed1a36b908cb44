/*
 * Subclasses ToolTip with no behavior beyond the base constructor.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioToolTip : System.Windows.Forms.ToolTip
    {
        public MioToolTip()
            : base()
        {

        }
    }
}
