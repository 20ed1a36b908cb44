/*
 * Shows a modal dialog where the user picks users from a UserSelector, and returns the chosen
 * list. Run builds the form, loads the selector through InitUserSelect, sets the single- or
 * multi-user flag and shows the dialog. The OK handler copies the selector's current selection
 * into users, and Run returns that list only when the dialog ends with OK. In single-user mode,
 * the selection-change handler keeps OK disabled while nothing is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms.Common;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    public class frmEscolheUser : Form
    {
        private UilizadorMegaGroup _Seleccao;
        private UtilizadorList users;
        /// <summary>
        /// False limits the dialog to one user. Run sets it after InitUserSelect, and both event
        /// handlers read it.
        /// </summary>
        private bool multiuser;

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.Common.MioBotao mioBtnOK;
        private QuabeLor.Forms.Common.MioBotao mioBtnCancelar;
        private QuabeLor.Forms.SIGE3.UserSelector userSelector1;

        private System.ComponentModel.IContainer components = null;

        public frmEscolheUser()
        {
            InitializeComponent();
            // Replaces the designer's fixed caption with the localized text.
            this.Text = Strings.MioResources.EscolherUtilizador;           
        }

        internal void InitUserSelect()
        {
            userSelector1.Load();

            _Seleccao = new UilizadorMegaGroup();
        }

        public static UtilizadorList Run(bool MultiUser)
        {
            frmEscolheUser window = new frmEscolheUser();
            window.InitUserSelect();
            window.multiuser = MultiUser;

            // Only OK returns a list; Cancel or closing the window gives null, so callers must
            // check for null. In multi-user mode, confirming with nothing selected returns a list
            // with zero users.
            if (window.ShowDialog() == DialogResult.OK)
                return window.users;
            else
                return null;
        }

        private void userSelector1_OnSelectionChange()
        {
            // In multi-user mode the OK button's enabled state is left as it is.
            if (!this.multiuser)
                mioBtnOK.Enabled = userSelector1.Seleccao.Utilizadores.Count > 0;
        }

        private void mioBtnOK_Click(object sender, EventArgs e)
        {
            // In single-user mode, with more than one user selected, a notice is shown, users is not assigned and the dialog stays open.
            if (!this.multiuser && userSelector1.Seleccao.Utilizadores.Count > 1)
            {
                MsgBox.Go(MsgTipo.Informa, Strings.MioResources.EscolhaUtilizadores, MsgBots.Ok);
                this.DialogResult = DialogResult.None;
            }
            else
                users = userSelector1.Seleccao.Utilizadores;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.mioBtnOK = new QuabeLor.Forms.Common.MioBotao();
            this.mioBtnCancelar = new QuabeLor.Forms.Common.MioBotao();
            this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.mioBtnOK);
            this.cGroupBox1.Controls.Add(this.mioBtnCancelar);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 394);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(604, 50);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            // 
            // mioBtnOK
            // 
            this.mioBtnOK.CheckPermission = true;
            this.mioBtnOK.CommandID = ((long)(0));
            this.mioBtnOK.CommandKey = "";
            this.mioBtnOK.DefaultButton = true;
            this.mioBtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBtnOK.Enabled2 = true;
            this.mioBtnOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBtnOK.Hash = "Ok";
            this.mioBtnOK.Icone = null;
            this.mioBtnOK.IconKey = null;
            this.mioBtnOK.Image = null;
            this.mioBtnOK.IsTranslated = false;
            this.mioBtnOK.Location = new System.Drawing.Point(436, 13);
            this.mioBtnOK.Name = "mioBtnOK";
            this.mioBtnOK.ShortcutText = "";
            this.mioBtnOK.ShowShortcut = false;
            this.mioBtnOK.Size = new System.Drawing.Size(75, 28);
            this.mioBtnOK.TabIndex = 1;
            this.mioBtnOK.Text = "Ok";
            this.mioBtnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBtnOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBtnOK.UseVisualStyleBackColor = true;
            this.mioBtnOK.Click += new System.EventHandler(this.mioBtnOK_Click);
            // 
            // mioBtnCancelar
            // 
            this.mioBtnCancelar.CheckPermission = false;
            this.mioBtnCancelar.CommandID = ((long)(0));
            this.mioBtnCancelar.CommandKey = "";
            this.mioBtnCancelar.DefaultButton = false;
            this.mioBtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBtnCancelar.Enabled2 = true;
            this.mioBtnCancelar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBtnCancelar.Hash = "Cancel";
            this.mioBtnCancelar.Icone = null;
            this.mioBtnCancelar.IconKey = null;
            this.mioBtnCancelar.Image = null;
            this.mioBtnCancelar.IsTranslated = false;
            this.mioBtnCancelar.Location = new System.Drawing.Point(517, 13);
            this.mioBtnCancelar.Name = "mioBtnCancelar";
            this.mioBtnCancelar.ShortcutText = "";
            this.mioBtnCancelar.ShowShortcut = false;
            this.mioBtnCancelar.Size = new System.Drawing.Size(75, 28);
            this.mioBtnCancelar.TabIndex = 0;
            this.mioBtnCancelar.Text = "Cancelar";
            this.mioBtnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBtnCancelar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBtnCancelar.UseVisualStyleBackColor = true;
            // 
            // userSelector1
            // 
            this.userSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userSelector1.listaPermitida = null;
            this.userSelector1.Location = new System.Drawing.Point(0, 0);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new System.Drawing.Size(604, 388);
            this.userSelector1.TabIndex = 1;
            this.userSelector1.OnSelectionChange += new SelectionChange(this.userSelector1_OnSelectionChange);
            // 
            // frmEscolheUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 444);
            this.Controls.Add(this.userSelector1);
            this.Controls.Add(this.cGroupBox1);
            this.Name = "frmEscolheUser";
            this.Text = "Escolhe Utilizador";
            this.cGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
