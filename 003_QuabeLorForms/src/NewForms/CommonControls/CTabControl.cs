/*
 * A tab control whose pages can each be tied to an action name, with pages removed when the
 * current operator lacks View permission for that action.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Types.Enums;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// TabControl cujas páginas podem depender de uma permissão: CheckSecurity retira as páginas que o
    /// operador não pode ver.
    /// </summary>
    public class CTabControl : TabControl
    {
        public CTabControl()
        {
        }

        public CTabControl(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        private readonly Dictionary<TabPage, string> _Security = new Dictionary<TabPage, string>();

        public void AddSecurity(TabPage page, string actionName)
        {
            // The indexer replaces any earlier action for the same page instead of failing on a
            // duplicate.
            _Security[page] = actionName;
            CheckSecurity();
        }

        public void CheckSecurity()
        {
            foreach (var x in _Security)
            {
                // Removal is one-way: nothing here puts a page back if its permission is granted
                // later.
                if (!MioApplicationBase.Instance.CheckSecurity(ActionType.View, x.Value).Enable)
                    TabPages.Remove(x.Key);
            }
        }
    }
}
