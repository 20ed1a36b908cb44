/*
 * Shows a modal dialog with three radio options and, on OK, passes two flags to the given user's
 * MudaTemplate call. Run builds the form and waits for ShowDialog, then turns the radio states
 * into the two flags. The third option sets both flags. Cancel leaves the user untouched, and the
 * dialog result is returned either way.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Biometria
{
    /// <summary>
    /// Form para gestão de Templates Biométricos.
    /// </summary>
    public class frmGestaoTemplates : Dialog
    {
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rPrimeiro;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rSegundo;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rTodos;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGBoxBotoes;
        private QuabeLor.Forms.Common.MioBotao btnCancel;
        private QuabeLor.Forms.Common.MioBotao btnOk;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construtor básico.
        /// </summary>
        public frmGestaoTemplates()
        {
            InitializeComponent();
            // The resource string replaces the title the designer code sets.
            Text = QuabeLor.Strings.MioResources.TrocarTemplates;
        }

        /// <summary>
        /// Show.
        /// </summary>
        public static DialogResult Run(Business.Utilizadores.Utilizador t1)
        {
            frmGestaoTemplates f = new frmGestaoTemplates();
            if (f.ShowDialog() == DialogResult.OK)
            {
                bool u1 = f.rPrimeiro.Checked;
                bool u2 = f.rSegundo.Checked;

                // Ambos forces both flags on, so MudaTemplate(true, true) is called whatever the
                // other two buttons hold.
                if(f.rTodos.Checked){
                    u1 = true;
                    u2 = true;
                }

                t1.MudaTemplate(u1, u2);
            }
            // Equals what ShowDialog returned, so callers can tell whether MudaTemplate ran.
            return f.DialogResult;
        }

        /// <summary>
        /// Liberta os recursos usados.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Primeiro starts checked, so pressing OK without changing anything calls
        /// MudaTemplate(true, false).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rPrimeiro = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.rSegundo = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.rTodos = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.cGBoxBotoes = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.cGBoxBotoes.SuspendLayout();
            this.SuspendLayout();

            this.rPrimeiro.AutoSize = true;
            this.rPrimeiro.Checked = true;
            this.rPrimeiro.Location = new System.Drawing.Point(68, 30);
            this.rPrimeiro.Name = "cRadioButton1";
            this.rPrimeiro.Size = new System.Drawing.Size(62, 17);
            this.rPrimeiro.TabIndex = 0;
            this.rPrimeiro.TabStop = true;
            this.rPrimeiro.Text = "Primeiro";
            this.rPrimeiro.UseVisualStyleBackColor = true;

            this.rSegundo.AutoSize = true;
            this.rSegundo.Location = new System.Drawing.Point(68, 53);
            this.rSegundo.Name = "cRadioButton2";
            this.rSegundo.Size = new System.Drawing.Size(68, 17);
            this.rSegundo.TabIndex = 1;
            this.rSegundo.Text = "Segundo";
            this.rSegundo.UseVisualStyleBackColor = true;

            this.rTodos.AutoSize = true;
            this.rTodos.Location = new System.Drawing.Point(68, 76);
            this.rTodos.Name = "cRadioButton3";
            this.rTodos.Size = new System.Drawing.Size(57, 17);
            this.rTodos.TabIndex = 2;
            this.rTodos.Text = "Ambos";
            this.rTodos.UseVisualStyleBackColor = true;

            this.cGBoxBotoes.Controls.Add(this.btnCancel);
            this.cGBoxBotoes.Controls.Add(this.btnOk);
            this.cGBoxBotoes.Location = new System.Drawing.Point(4, 139);
            this.cGBoxBotoes.Name = "cGBoxBotoes";
            this.cGBoxBotoes.Size = new System.Drawing.Size(227, 57);
            this.cGBoxBotoes.TabIndex = 1;
            this.cGBoxBotoes.TabStop = false;

            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = 0L;
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(146, 19);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;

            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = 0L;
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(65, 19);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.btnOk.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(275, 202);
            this.Controls.Add(this.rTodos);
            this.Controls.Add(this.rSegundo);
            this.Controls.Add(this.rPrimeiro);
            this.Controls.Add(this.cGBoxBotoes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmGestaoTemplates";
            this.ShowIcon = false;
            this.Text = "Trocar Templates";
            this.cGBoxBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
