/*
 * Shows a small borderless-menu, always-on-top progress window that is driven entirely through
 * static methods. Run creates one shared instance, sets its translated title and the bar maximum,
 * shows it modelessly and pumps messages so it is drawn. Each UpdateProgress call then advances
 * the bar by one and closes the window once it reaches the maximum. The FormClosed handler clears
 * the shared reference, which turns any later UpdateProgress call into a no-op, so Run must be
 * called before UpdateProgress.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    public class frmProgress : Form
    {
        private QuabeLor.Forms.Common.MioProgressBar pb1;
        private QuabeLor.Forms.Common.MioLabel lbTitle;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared instance; null while no progress window is open, which makes UpdateProgress
        /// return at once.
        /// </summary>
        private static frmProgress _form;

        /// <summary>
        /// Cria o Form
        /// </summary>
        public frmProgress()
        {
            InitializeComponent();
        }

        public static void Run(string title, int maximum){
            // A zero or negative maximum creates no window at all.
            if (maximum <= 0) return;
            _form = new frmProgress();
            _form.FormClosed += new FormClosedEventHandler(_form_FormClosed);
            _form.lbTitle.Text = Translator.Translate(title);
            _form.pb1.Maximum = maximum;
            _form.Show();
            // Processes pending messages so the window is painted before Run returns to the
            // caller's work.
            Application.DoEvents();
        }

        static void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the reference after closing stops UpdateProgress from touching a closed
            // form.
            _form = null;
        }

        public static void UpdateProgress(){
            if (_form == null) return;
            _form.pb1.Value += 1;
            // Example: with maximum 3, the third call sets Value to 3, equal to Maximum, and
            // closes the window; a fourth call finds _form null and returns.
            if (_form.pb1.Value == _form.pb1.Maximum) _form.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pb1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.lbTitle = new QuabeLor.Forms.Common.MioLabel();
            this.SuspendLayout();
            // 
            // pb1
            // 
            this.pb1.Location = new System.Drawing.Point(12, 35);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(300, 23);
            this.pb1.TabIndex = 0;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoEllipsis = true;
            this.lbTitle.AutoSize = true;
            this.lbTitle.DoNotTranslate = false;
            this.lbTitle.IsTranslated = false;
            this.lbTitle.Location = new System.Drawing.Point(12, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(13, 13);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "_";
            // 
            // frmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 62);
            this.ControlBox = false;
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.pb1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmProgress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
