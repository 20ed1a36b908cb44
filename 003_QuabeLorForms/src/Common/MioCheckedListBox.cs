/*
 * A CheckedListBox with no added behaviour.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioCheckedListBox : CheckedListBox
    {
        public MioCheckedListBox() : base() { }
    }
}
