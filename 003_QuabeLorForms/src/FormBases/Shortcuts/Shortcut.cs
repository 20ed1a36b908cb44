/*
 * Keeps a form's keyboard shortcuts as a list of entries, each pairing a key with a command key
 * and the control it was bound to. On key-up the key is looked up, and when several entries share
 * it, the entry whose control has focus itself or through a descendant is chosen. The chosen
 * command runs through the form's Commands, with the bound MioBotao's ActionType when there is
 * one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Types.Enums;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms.FormBases.Shortcuts
{
    /// <summary>
    /// One binding; the control is fixed at construction, while the key and command can be
    /// reassigned.
    /// </summary>
    internal class Shortcut
    {
        private Control _CurrentControl;
        private KeyValues _KeyValue;
        private string _CommandKey = "";

        public Shortcut(KeyValues KeyValue, string CommandKey, Control CurrentControl)
        {
            _KeyValue = KeyValue;
            _CommandKey = CommandKey;
            _CurrentControl = CurrentControl;
        }
        public Control CurrentControl
        {
            get { return _CurrentControl; }
        }
        public KeyValues KeyValue
        {
            get { return _KeyValue; }
            set { _KeyValue = value; }
        }
        public string CommandKey
        {
            get { return _CommandKey; }
            set { _CommandKey = value; }
        }
    }

    /// <summary>
    /// Gerencia os comandos de atalho para um form
    /// </summary>
    public class Shortcuts
    {
        private FormMioBase form;

        private List<Shortcut> lista = new List<Shortcut>();
        public Shortcuts(FormMioBase Form)
        {
            form = Form;
        }
        public void Add(KeyValues KeyValue, string CommandKey)
        {
            // Binds to whichever control has focus at the moment of the call.
            Shortcut item = new Shortcut(KeyValue, CommandKey, form.FocusedControl);
            lista.Add(item);
        }

        public void Add(KeyValues KeyValue, string CommandKey, Control OwnerControl)
        {
            Shortcut item = new Shortcut(KeyValue, CommandKey, OwnerControl);
            lista.Add(item);
        }
        /// <summary>
        /// Removes at most one entry per call, chosen by the same lookup as key-up, so with
        /// duplicates the result depends on current focus.
        /// </summary>
        public void Remove(KeyValues key)
        {
            int index = IndexOFKey(key);
            if (index > -1) lista.RemoveAt(index);
        }

        internal void FormKeyUp(ref KeyEventArgs e)
        {
            int index = IndexOFKey((KeyValues)e.KeyValue);
            if (index < 0) return;

            // Custom (100000) stands in for "no action type" when the bound control is not a MioBotao.
            ActionType action = ActionType.Custom;

            if (lista[index].CurrentControl is MioBotao)
                action = (lista[index].CurrentControl as MioBotao).ActionType;


            // The event is marked handled for any registered key, even when the command key is
            // empty.
            e.Handled = true;
            if (!string.IsNullOrEmpty(lista[index].CommandKey)) form.Commands.Execute(lista[index].CommandKey, action);
        }

        private int IndexOFKey(KeyValues KeyValue)
        {
            int index = -1;
            int count = 0;
            for (int i = 0; i < lista.Count; i++)
                if (lista[i].KeyValue == KeyValue)
                {
                    count++;
                    index = i;
                }
            // No match gives -1 and a single match gives its index regardless of focus; only
            // duplicates fall back to focus. Example: F5 bound to panels A and B, with focus in a
            // textbox inside B, returns B's entry; with focus outside both panels it returns -1.
            if (count > 1) return IndexOfKeyCurrentControl(KeyValue, form.FocusedControl);
            else return index;
        }

        private int IndexOfKeyCurrentControl(KeyValues KeyValue, Control control)
        {
            int index = -1;
            // The first entry in list order wins, and entries bound to null are skipped.
            for (int i = 0; i < lista.Count && index == -1; i++)
                if (lista[i].KeyValue == KeyValue && lista[i].CurrentControl != null && (lista[i].CurrentControl == control || ControlContains(lista[i].CurrentControl, control))) index = i;
            return index;
        }

        private bool ControlContains(Control containerControl, Control control)
        {
            bool find = false;
            foreach (Control ctrl in containerControl.Controls)
            {
                if (find) break;
                // Any descendant at any depth that reports Focused counts as a match.
                if (ctrl.Focused) return true;
                if (ctrl.Controls.Count > 0)
                    if (find = ControlContains(ctrl, control)) return true;
            }
            return find;
        }
    }
}
