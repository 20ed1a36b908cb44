using System;
using System.Drawing;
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

        protected override void OnShown(EventArgs e)
        {
            DentroDoEcra(this);
            base.OnShown(e);
        }

        /// <summary>
        /// Sem gestor de janelas o Mono abre cada janela 22 px abaixo e à direita da anterior (até 330 px): a que passa
        /// a borda do ecrã é puxada para dentro dele, para que se alcancem os seus botões.
        /// </summary>
        public static void DentroDoEcra(Form f)
        {
            Rectangle a = Screen.FromControl(f).WorkingArea;
            f.Location = new Point(Math.Max(a.Left, Math.Min(f.Left, a.Right - f.Width)), Math.Max(a.Top, Math.Min(f.Top, a.Bottom - f.Height)));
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
