/*
 * File chooser made of a text box and a browse button; whatever sets the text, typing or the
 * dialog, reaches listeners through the single TextChanged handler.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// File picker made of a text box and a button (the twin of MioSelectFolder). Every change to the text, typed
    /// or chosen in the dialog, raises OnFileChange with the current text. Filtros is the dialog's filter.
    /// </summary>
    public class MioSelectFile : UserControl
    {
        private MioTextBox txtFile;
        private MioBotao btnSelectFile;

        public delegate void FileChange(string f);
        public event FileChange OnFileChange;

        public MioSelectFile()
        {
            InitializeComponent();
            this.btnSelectFile.Icone = QuabeLor.Forms.Resources.Resources.GetIcon("icon_pasta");
            this.btnSelectFile.Click += new EventHandler(btnSelectFile_Click);
            this.txtFile.TextChanged += new EventHandler(txtFile_TextChanged);
        }

        public string Filtros { get; set; }

        public string FileName
        {
            get { return txtFile.Text; }
        }

        void txtFile_TextChanged(object sender, EventArgs e)
        {
            // Also fires when the dialog writes its choice, since that assignment goes through
            // TextChanged too.
            if (OnFileChange != null)
                OnFileChange(this.txtFile.Text);
        }

        void btnSelectFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                // An empty Filtros leaves the dialog's default filter.
                if (!string.IsNullOrEmpty(Filtros))
                    d.Filter = Filtros;
                // Only an existing file is handed to the dialog as the starting selection.
                if (System.IO.File.Exists(txtFile.Text))
                    d.FileName = txtFile.Text;
                // Cancelling leaves the text, and so FileName, unchanged.
                if (d.ShowDialog() == DialogResult.OK)
                    this.txtFile.Text = d.FileName;
            }
        }

        private void InitializeComponent()
        {
            this.btnSelectFile = new MioBotao();
            this.txtFile = new MioTextBox();
            this.SuspendLayout();
            this.btnSelectFile.Anchor = AnchorStyles.Right;
            this.btnSelectFile.Location = new System.Drawing.Point(290, 3);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(30, 20);
            this.btnSelectFile.TabIndex = 1;
            this.btnSelectFile.Tipo = MioBotao.Tipos.none;
            this.txtFile.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtFile.DataType = MioTextBox.DataTypes._string;
            this.txtFile.Location = new System.Drawing.Point(3, 3);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(281, 20);
            this.txtFile.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtFile);
            this.Name = "MioSelectFile";
            this.Size = new System.Drawing.Size(323, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
