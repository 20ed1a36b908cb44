namespace QuabeLor.SIGE3.Gestor.Acessos
{
    partial class frmSetDataSAida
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // mioGroupBox1
            //
            this.mioGroupBox1.Controls.Add(this.mioBotao2);
            this.mioGroupBox1.Controls.Add(this.mioBotao1);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(217, 46);
            this.mioGroupBox1.TabIndex = 17;
            this.mioGroupBox1.TabStop = false;
            //
            // mioBotao2
            //
            this.mioBotao2.CheckPermission = true;
            this.mioBotao2.CommandID = ((long)(0));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = true;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.mioBotao2.Hash = "Ok";
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(45, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 0;
            this.mioBotao2.Text = "Ok";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.OK;
            this.mioBotao2.UseVisualStyleBackColor = true;
            //
            // mioBotao1
            //
            this.mioBotao1.CheckPermission = false;
            this.mioBotao1.CommandID = ((long)(0));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.mioBotao1.Hash = "Cancel";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(126, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 1;
            this.mioBotao1.Text = "Cancelar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotao1.UseVisualStyleBackColor = true;
            //
            // cLabel1
            //
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 26);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(33, 13);
            this.cLabel1.TabIndex = 18;
            this.cLabel1.Text = "Data:";
            //
            // cData
            //
            this.cData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.cData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cData.Location = new System.Drawing.Point(51, 20);
            this.cData.Name = "cData";
            this.cData.NullToToday = true;
            this.cData.Size = new System.Drawing.Size(125, 20);
            this.cData.TabIndex = 19;
            //
            // frmSetDataSAida
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(217, 105);
            this.Controls.Add(this.cData);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetDataSAida";
            this.Text = "Data";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cData;
    }
}
