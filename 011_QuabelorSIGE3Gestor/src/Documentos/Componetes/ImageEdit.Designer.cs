namespace QuabeLor.SIGE3.Gestor.Documentos.Componetes
{
    partial class ImageEdit
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageEdit));
            this.picBox = new QuabeLor.Forms.Common.MioPictureBox();
            this.GB = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioTableLayoutPanel1 = new QuabeLor.Forms.Containers.MioTableLayoutPanel();
            this.btnEdit = new QuabeLor.Forms.Common.MioBotao();
            this.btnDelete = new QuabeLor.Forms.Common.MioBotao();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.GB.SuspendLayout();
            this.mioTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // picBox
            //
            this.picBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.picBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mioTableLayoutPanel1.SetColumnSpan(this.picBox, 3);
            this.picBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBox.Location = new System.Drawing.Point(3, 0);
            this.picBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(132, 90);
            this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox.TabIndex = 0;
            this.picBox.TabStop = false;
            //
            // GB
            //
            this.GB.Controls.Add(this.mioTableLayoutPanel1);
            this.GB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB.Location = new System.Drawing.Point(0, 0);
            this.GB.Name = "GB";
            this.GB.Size = new System.Drawing.Size(144, 143);
            this.GB.TabIndex = 1;
            this.GB.TabStop = false;
            //
            // mioTableLayoutPanel1
            //
            this.mioTableLayoutPanel1.ColumnCount = 3;
            this.mioTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mioTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.mioTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.mioTableLayoutPanel1.Controls.Add(this.btnDelete, 2, 1);
            this.mioTableLayoutPanel1.Controls.Add(this.picBox, 0, 0);
            this.mioTableLayoutPanel1.Controls.Add(this.btnEdit, 1, 1);
            this.mioTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioTableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.mioTableLayoutPanel1.Name = "mioTableLayoutPanel1";
            this.mioTableLayoutPanel1.RowCount = 2;
            this.mioTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mioTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.mioTableLayoutPanel1.Size = new System.Drawing.Size(138, 124);
            this.mioTableLayoutPanel1.TabIndex = 1;
            //
            // btnEdit
            //
            this.btnEdit.CommandKey = "";
            this.btnEdit.Enabled2 = true;
            this.btnEdit.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnEdit.Icone = ((System.Drawing.Icon)(resources.GetObject("btnEdit.Icone")));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(69, 93);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShortcutText = "";
            this.btnEdit.ShowShortcut = false;
            this.btnEdit.Size = new System.Drawing.Size(30, 28);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Padrao;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.CommandKey = "";
            this.btnDelete.Enabled2 = true;
            this.btnDelete.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnDelete.Icone = ((System.Drawing.Icon)(resources.GetObject("btnDelete.Icone")));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(105, 93);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShortcutText = "";
            this.btnDelete.ShowShortcut = false;
            this.btnDelete.Size = new System.Drawing.Size(30, 28);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Padrao;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // ImageEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GB);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ImageEdit";
            this.Size = new System.Drawing.Size(144, 143);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.GB.ResumeLayout(false);
            this.mioTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Common.MioPictureBox picBox;
        private QuabeLor.Forms.Containers.MioTableLayoutPanel mioTableLayoutPanel1;
        private QuabeLor.Forms.Containers.MioGroupBox GB;
        private QuabeLor.Forms.Common.MioBotao btnDelete;
        private QuabeLor.Forms.Common.MioBotao btnEdit;


    }
}
