using System.Windows.Forms;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Base dos formulários antigos; Title é o texto da janela.
    /// </summary>
    public class FormBase : Form
    {
        bool _readOnly;

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Só para ver: os registos (RecordBase) do formulário ficam sem edição.
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                foreach (Control c in Controls)
                    if (c is RecordBase) c.Enabled = !value;
            }
        }

        /// <summary>
        /// Aberto com ShowDialog, o formulário fecha-se com Escape, como o Dialog (sem gestor de janelas não tem outro
        /// modo de se fechar).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && Modal)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Corre a acção no fio do controlo.</summary>
        public static void SafeInvoke(Control control, System.Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
