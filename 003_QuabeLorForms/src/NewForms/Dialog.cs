/*
 * Modal window that hosts a single control and grows to fit what it shows. ShowControl for a
 * Viewer builds the dialog once, keeps it on the viewer's Dialog property and reuses it later, and
 * when the result is not OK it tells an ItemViewer to cancel its save. The Control overload and
 * PutControlOnDialog build a new dialog each time. When shown, Necessario measures the hosted
 * controls recursively and the client area is enlarged, never shrunk. Escape closes the window,
 * and key presses are passed on to a hosted Numpad.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.ToutchInterface;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Modal form that hosts one control, sized to that control and to what it shows.
    /// </summary>
    public class Dialog : Form
    {
        public Dialog()
        {
            InitializeComponent();


        }


        /// <summary>
        /// The hosted control, read by SetSize and OnKeyDown; it stays null for dialogs made with
        /// the constructor or Run.
        /// </summary>
        internal Control _Viewer;

        public static DialogResult ShowControl(Viewer control)
        {
            return Dialog.ShowControl(control, Control.DefaultBackColor);
        }

        public static DialogResult ShowControl(Viewer control, Color backColor)
        {   
            Dialog _Form = null;
            // Only the first call sets title, icon and backColor; a reused dialog keeps them, so
            // the backColor of later calls is ignored.
            if (control.Dialog == null)
            {

                control.Dialog = new Dialog();
                _Form = control.Dialog;
                
                _Form._Viewer = control;
                _Form.Controls.Add(control);
                // Sized from the control before Dock is set to Fill, so the form opens at the
                // control's designed size.
                _Form.ClientSize = new Size(control.Width, control.Height);
                control.Top = 0;
                control.Left = 0;
                control.Dock = DockStyle.Fill;
                _Form.Text = control.Title;
                _Form.Icon = control.Icon;
                _Form.BackColor = backColor;
            }
            else
                _Form = control.Dialog;
          
            DialogResult dlgResult = _Form.ShowDialog();

            // Closing any other way, such as Escape, which calls Close, gives a result other than
            // OK and cancels the pending save.
            if(dlgResult != DialogResult.OK &&  control is ItemViewer)
            {
                ((ItemViewer)control).CancelSave();                                                
            }

            return dlgResult;
        }

        /// <summary>
        /// Builds but does not show the dialog, and leaves the control undocked.
        /// </summary>
        public static Dialog PutControlOnDialog(Control control, Color backColor)
        {
            Dialog _Form = new Dialog();
            _Form._Viewer = control;
            _Form.Controls.Add(control);
            _Form.ClientSize = new Size(control.Width, control.Height);
            control.Top = 0;
            control.Left = 0;
            _Form.BackColor = backColor;
            return _Form;
        }

        /// <summary>
        /// Método para colocar a forma do tamanho do control.
        /// </summary>
        public void SetSize()
        {
            this.ClientSize = new Size(_Viewer.Width, _Viewer.Height);
        }

        public static DialogResult ShowControl(Control control, Color backColor)
        {
            Dialog _Form = new Dialog();
            _Form._Viewer = control;
            _Form.Controls.Add(control);
            _Form.ClientSize = new Size(control.Width, control.Height);
            control.Top = 0;
            control.Left = 0;
            control.Dock = DockStyle.Fill;
            _Form.FormBorderStyle = FormBorderStyle.None;
            _Form.BackColor = backColor;
            _Form.KeyPreview = true;
            DialogResult dlgResult = _Form.ShowDialog();

            return dlgResult;
        }

        public static DialogResult Run<FormT>()
            where FormT: Dialog, new()
        {
            FormT _Form = new FormT();
            DialogResult dlgResult = _Form.ShowDialog();
            return dlgResult;
        }


        /// <summary>
        /// Mostrada, a janela cresce até ao tamanho de que o conteúdo precisa (já desenhado na escala do ecrã) e
        /// põe-se ao centro, dentro do ecrã.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // Size minus ClientSize is the border and title thickness. Example: needing 520 by 460
            // overall with a 16 by 39 frame gives 504 by 421; against a 497 by 434 client area the
            // result is 504 by 434.
            Size n = Necessario(this) - (Size - ClientSize);
            ClientSize = new Size(Math.Max(n.Width, ClientSize.Width), Math.Max(n.Height, ClientSize.Height));
            // Centered again because the size changed after the form was first positioned.
            if (StartPosition == FormStartPosition.CenterParent)
                CenterToParent();
            FormBase.DentroDoEcra(this);
            base.OnShown(e);
        }

        /// <summary>
        /// O tamanho de que o controlo precisa para que nada do que mostra fique cortado: o seu, ou mais onde os de
        /// dentro passam a sua borda (os encostados, Dock, somados à volta do que enche o resto; os outros até ao seu
        /// canto; um FlowLayoutPanel numa só linha, uma barra com todos os comandos).
        /// </summary>
        public static Size Necessario(Control c)
        {
            if (c is FlowLayoutPanel || c is ToolStrip)
                return Maior(c.Size, c.GetPreferredSize(Size.Empty));
            if (!(c is Panel || c is GroupBox || c is ContainerControl))
                return c.Size;
            // dentro sums docked children; canto keeps the farthest extent of undocked ones.
            Size dentro = Size.Empty, canto = Size.Empty;
            // o primeiro dos controlos é o último a encostar-se: o de dentro
            foreach (Control x in c.Controls)
            {
                if (!x.Visible)
                    continue;
                Size n = Necessario(x);
                // Example: with a Fill child needing 200 by 100 listed first and narrower Top
                // children of 30 and 40 after it, dentro grows to 200 by 130 and then 200 by 170.
                if (x.Dock == DockStyle.Top || x.Dock == DockStyle.Bottom)
                    dentro = new Size(Math.Max(dentro.Width, n.Width), dentro.Height + n.Height);
                else if (x.Dock == DockStyle.Left || x.Dock == DockStyle.Right)
                    dentro = new Size(dentro.Width + n.Width, Math.Max(dentro.Height, n.Height));
                else if (x.Dock == DockStyle.Fill)
                    dentro = Maior(dentro, n);
                else
                {
                    // o que estica com o controlo guarda a folga que tem até à borda
                    int w = (x.Anchor & AnchorStyles.Left) != 0 && (x.Anchor & AnchorStyles.Right) != 0
                        ? c.ClientSize.Width + n.Width - x.Width : x.Left + n.Width + x.Margin.Right;
                    // For width, a child anchored left and right keeps its slack: a client 300
                    // wide with a child 200 wide that needs 250 gives 350. Otherwise left 10, need
                    // 120 and right margin 3 give 133. Height follows the same rule.
                    int h = (x.Anchor & AnchorStyles.Top) != 0 && (x.Anchor & AnchorStyles.Bottom) != 0
                        ? c.ClientSize.Height + n.Height - x.Height : x.Top + n.Height + x.Margin.Bottom;
                    canto = Maior(canto, new Size(w, h));
                }
            }
            // Docked sizes are measured against DisplayRectangle and the others against
            // ClientSize, so each gets its matching non-client margin added; the result is never
            // smaller than the control's own size.
            return Maior(c.Size, Maior(dentro + (c.Size - c.DisplayRectangle.Size), canto + (c.Size - c.ClientSize)));
        }

        private static Size Maior(Size a, Size b)
        {
            return new Size(Math.Max(a.Width, b.Width), Math.Max(a.Height, b.Height));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            base.OnKeyDown(e);
            if (_Viewer == null) return;
            // Exact type match, so only a Numpad itself, not a subclass, receives the keys, after
            // Escape has already been handled.
            if (_Viewer.GetType().Equals(typeof(QuabeLor.Forms.NewForms.ToutchInterface.Numpad)))
                (_Viewer as QuabeLor.Forms.NewForms.ToutchInterface.Numpad).KeyDownN(e);
            
        }

        #region IDispose Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private IContainer components = null;

        #region  Interface

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(497, 434);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dialog";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
