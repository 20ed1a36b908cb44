/*
 * Hosts, in a modal window, the user control that assigns a holiday profile to several users at
 * once. Run builds a new instance into a static field, hooks its Shown event, initialises the
 * embedded control and only then shows the dialog. When the window appears, the Shown handler
 * disables the control's wizard next step if no row in its profile grid is selected. The static
 * field is what lets the static handler reach the instance, so each Run call replaces the one
 * tracked before.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    public class frmUtilizadorMultiPerfilFerias : FormMioBase
    {
        private ucUtilizadorMultiPerfilFerias ucUtilizadorMultiPerfilFerias1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Nomeia a janela
        /// </summary>
        public frmUtilizadorMultiPerfilFerias()
        {
            InitializeComponent();
            // Replaces the designer's fixed caption with one built from resource strings joined by
            // " - ".
            this.Text = MioResources.AtribuicaoMultipla + " - " + MioResources.Utilizadores + " - " + MioResources.PerfilFerias;
        }

        /// <summary>
        /// Set by Run and read by form_Shown; only the most recently created instance is reachable
        /// here.
        /// </summary>
        static frmUtilizadorMultiPerfilFerias form;
        /// <summary>
        /// Cria o Form para poder definir parametros antes de chamar o método run
        /// </summary>
        public static void Run()
        {
            form = new frmUtilizadorMultiPerfilFerias();
            form.Shown += new EventHandler(form_Shown);
            // Init is called before ShowDialog, so it has finished by the time Shown fires and the
            // selection is checked.
            form.ucUtilizadorMultiPerfilFerias1.Init();
            form.ShowDialog();

        }

        static void form_Shown(object sender, EventArgs e)
        {
            // Only disables the next step; when a row is selected, WizardNextEnabled is left as
            // the control set it.
            if (form.ucUtilizadorMultiPerfilFerias1.PerfilFeriasGrid.SelectedRows.Count == 0) form.ucUtilizadorMultiPerfilFerias1.WizardNextEnabled = false;
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucUtilizadorMultiPerfilFerias1 = new QuabeLor.SIGE3.Gestor.Utilizadores.Tools.ucUtilizadorMultiPerfilFerias();
            this.SuspendLayout();
            // 
            // ucUtilizadorMultiPerfilFerias1
            // 
            this.ucUtilizadorMultiPerfilFerias1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUtilizadorMultiPerfilFerias1.Location = new System.Drawing.Point(0, 0);
            this.ucUtilizadorMultiPerfilFerias1.Name = "ucUtilizadorMultiPerfilFerias1";
            this.ucUtilizadorMultiPerfilFerias1.Size = new System.Drawing.Size(527, 407);
            this.ucUtilizadorMultiPerfilFerias1.TabIndex = 0;
            // 
            // frmUtilizadorMultiPerfilFerias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 407);
            this.Controls.Add(this.ucUtilizadorMultiPerfilFerias1);
            this.Name = "frmUtilizadorMultiPerfilFerias";
            this.Text = "Atribuição Múltipla - Utilizadores - Perfis Férias";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
