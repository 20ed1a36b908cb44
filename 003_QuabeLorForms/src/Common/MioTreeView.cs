/*
 * Adds a UseDefaultTreeSorter switch to TreeView that installs TreeDefaultSorter, which orders
 * nodes by a culture-sensitive comparison of their Text.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioTreeView : TreeView
    {
        bool _useDefaultTreeSorter = false;

        public bool UseDefaultTreeSorter
        {
            get { return _useDefaultTreeSorter; }
            set { SetUseDefaultTreeSorter(value); }
        }

        /// <summary>
        /// Installs the sorter only when turning the switch on and no sorter is set, so a custom
        /// sorter is kept. Turning it off only records the flag and leaves any sorter in place.
        /// </summary>
        private void SetUseDefaultTreeSorter(bool value)
        {
            if (value && this.TreeViewNodeSorter == null)
            {
                TreeViewNodeSorter = new TreeDefaultSorter();
            }
            _useDefaultTreeSorter = value;
        }
        public MioTreeView()
            : base()
        {

        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }
    }

    public class TreeDefaultSorter : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            // The exact-type check means objects of any other type, TreeNode subclasses included,
            // compare as equal.
            if (x.GetType() == typeof(TreeNode) && y.GetType() == typeof(TreeNode))
                return ((TreeNode)x).Text.CompareTo(((TreeNode)y).Text);
            else
                return 0;
        }
    }
}
