/*
 * Combines a MioTextBox and a MioBotao into a folder picker. The button opens a
 * FolderBrowserDialog, which starts at the typed path only when that directory exists, and a
 * confirmed choice is written into the text box. Every change to the box's text, whether typed or
 * picked, is passed to OnFolderChange subscribers. On resize the control keeps the height it had
 * at construction and places the button after the text box at the gap measured then, so the
 * constructor takes those measurements after InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioSelectFolder : UserControl
    {
        private MioTextBox txtFolder;
        private MioBotao btnSelectFolder;
        private System.ComponentModel.IContainer components = null;

        public delegate void FolderChange(string f);
        public event FolderChange OnFolderChange;
        /// <summary>
        /// Gap between the text box's right edge and the button. With the designer layout it is 517
        /// - (3 + 508) = 6.
        /// </summary>
        int margin = 0;
        /// <summary>
        /// Height read at construction and restored on every resize, so only the width can change.
        /// </summary>
        int Altura = 0;
        public MioSelectFolder()
        {
            InitializeComponent();
            this.btnSelectFolder.Icone = QuabeLor.Forms.Resources.Resources.GetIcon("icon_pasta"); 
            this.Altura = this.Height;
            this.margin = this.btnSelectFolder.Left - (this.txtFolder.Width + this.txtFolder.Left);
            this.btnSelectFolder.Anchor = AnchorStyles.Right;

            this.Resize += new EventHandler(MioSelectFolder_Resize);
            this.btnSelectFolder.Click += new EventHandler(btnSelectFolder_Click);
            this.txtFolder.TextChanged += new EventHandler(txtFolder_TextChanged);
        }
        void txtFolder_TextChanged(object sender, EventArgs e) {
            if (OnFolderChange != null)
                OnFolderChange(this.txtFolder.Text);
        }
        public string Folder {
            get { return txtFolder.Text; }
        }
        public bool FolderExists {
            get { return System.IO.Directory.Exists(txtFolder.Text); }
        }
        void btnSelectFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog d = new FolderBrowserDialog();
            if (FolderExists)
                d.SelectedPath = txtFolder.Text;
            if (d.ShowDialog() == DialogResult.OK)
                this.txtFolder.Text = d.SelectedPath;
        }
        void MioSelectFolder_Resize(object sender, EventArgs e)
        {
            this.Height = this.Altura;
            this.btnSelectFolder.Left = this.txtFolder.Left + this.txtFolder.Width + this.margin;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSelectFolder = new MioBotao();
            this.txtFolder = new MioTextBox();
            this.SuspendLayout();
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.CommandKey = "";
            this.btnSelectFolder.DefaultButton = false;
            this.btnSelectFolder.Enabled2 = true;
            this.btnSelectFolder.Formato = MioBotao.Formatos.Standard;
            this.btnSelectFolder.Icone = null;
            this.btnSelectFolder.IconKey = null;
            this.btnSelectFolder.Image = null;
            this.btnSelectFolder.IsTranslated = false;
            this.btnSelectFolder.Location = new System.Drawing.Point(517, 3);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.ShortcutText = "";
            this.btnSelectFolder.ShowShortcut = false;
            this.btnSelectFolder.Size = new System.Drawing.Size(30, 20);
            this.btnSelectFolder.TabIndex = 1;
            this.btnSelectFolder.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSelectFolder.Tipo = MioBotao.Tipos.none;
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            // 
            // txtFolder
            // 
            this.txtFolder.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtFolder.DataType = MioTextBox.DataTypes._string;
            this.txtFolder.HasSearchDelay = false;
            this.txtFolder.HourFormat = "HH:MM";
            this.txtFolder.Location = new System.Drawing.Point(3, 3);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(508, 20);
            this.txtFolder.TabIndex = 0;
            // 
            // MioSelectFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.txtFolder);
            this.Name = "MioSelectFolder";
            this.Size = new System.Drawing.Size(552, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
