using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Caixa de grupo com uma caixa de verificação no título; os controlos do grupo só ficam activos quando está marcada.
    /// </summary>
    public class GroupBoxWithCheck : GroupBox
    {
        private readonly CheckBox _check;

        public event EventHandler CheckedChanged;

        public GroupBoxWithCheck()
        {
            _check = new CheckBox();
            _check.AutoSize = true;
            _check.Location = new Point(8, 0);
            _check.BackColor = SystemColors.Control;
            _check.CheckedChanged += new EventHandler(check_CheckedChanged);
            Controls.Add(_check);
        }

        /// <summary>
        /// O texto da caixa de verificação (o título do grupo).
        /// </summary>
        public string CheckText
        {
            get { return _check.Text; }
            set { _check.Text = value; }
        }

        public bool Checked
        {
            get { return _check.Checked; }
            set
            {
                _check.Checked = value;
                AcertaControlos();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _check)
                e.Control.Enabled = _check.Checked;
        }

        private void check_CheckedChanged(object sender, EventArgs e)
        {
            AcertaControlos();
            if (CheckedChanged != null)
                CheckedChanged(this, e);
        }

        private void AcertaControlos()
        {
            foreach (Control c in Controls)
                if (c != _check)
                    c.Enabled = _check.Checked;
        }
    }
}
