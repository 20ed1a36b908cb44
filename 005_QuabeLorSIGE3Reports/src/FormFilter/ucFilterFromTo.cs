/*
 * A user control with two text boxes for a from/to range. It exposes their raw text, plus a title
 * that is stored but not displayed.
 */
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public partial class ucFilterFromTo : UserControl
    {
        private string _title;
        public ucFilterFromTo()
        {
            InitializeComponent();
        }
        public string From { get { return tbFrom.Text; } }
        public string To { get { return tbTo.Text; } }
        public string Title { get { return _title; } set { _title = value; } }

    }
}
