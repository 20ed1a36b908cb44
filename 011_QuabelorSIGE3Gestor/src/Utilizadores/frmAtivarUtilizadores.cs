/*
 * Sets every user in a given list to Activo and saves each one, showing a borderless progress
 * dialog while it works. Run hands over the list before calling ShowDialog. The work starts in
 * OnShown, so the dialog is already on screen before the loop begins, and it closes itself when
 * the loop ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class frmAtivarUtilizadores : Form
    {
        public frmAtivarUtilizadores()
        {
            InitializeComponent();
        }

        private UtilizadorList Utilizadores;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Utilizadores must be set before the form is shown, which Run does. With an empty
            // list the maximum is 0, the loop is skipped and the form closes at once.
            progressBar1.Maximum = Utilizadores.Count;
            int i = 1;

            foreach (Utilizador utilizador in Utilizadores)
            {
                utilizador.Estado = QuabeLor.Business.Utilizadores.UtilizadorEstados.Activo;
                utilizador.Update();
                // Starting i at 1 fills the bar after the last user. With 3 users the values go 1,
                // 2, 3 against a maximum of 3. DoEvents lets the bar repaint, because the loop
                // runs on the UI thread.
                progressBar1.Value = i++;
                Application.DoEvents();
            }
            Close();
        }

        public static void Run(UtilizadorList utilizadores)
        {
            frmAtivarUtilizadores criarBancoDados = new frmAtivarUtilizadores();
            criarBancoDados.Utilizadores = utilizadores;
            criarBancoDados.ShowDialog();
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        private ProgressBar progressBar1;
        private CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            progressBar1 = new ProgressBar();
            cLabel1 = new CLabel(components);
            SuspendLayout();
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(12, 69);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(260, 23);
            progressBar1.TabIndex = 0;
            // 
            // cLabel1
            // 
            cLabel1.AutoSize = true;
            cLabel1.Location = new Point(12, 20);
            cLabel1.Name = "cLabel1";
            cLabel1.Size = new Size(98, 13);
            cLabel1.TabIndex = 1;
            cLabel1.Text = "A ativar utilizadores";
            // 
            // frmAtivarUtilizadores
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 104);
            Controls.Add(cLabel1);
            Controls.Add(progressBar1);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAtivarUtilizadores";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmAtivarUtilizadores";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
