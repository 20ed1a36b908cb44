namespace QuabeLor.Partners.Inventarios
{
    partial class frmExportarInventarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportarInventarios));
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.tbData = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.pg = new System.Windows.Forms.ProgressBar();
            this.cbPrecoCusto = new System.Windows.Forms.CheckBox();
            this.lbData = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 137);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(316, 46);
            this.mioGroupBox1.TabIndex = 8;
            this.mioGroupBox1.TabStop = false;
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandID = 0L;
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botOk.Hash = "Ok";
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(139, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            this.botOk.Click += new System.EventHandler(this.botOk_Click);
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = 0L;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(220, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            this.botCancel.Click += new System.EventHandler(this.botCancel_Click);
            // 
            // tbData
            // 
            this.tbData.CustomFormat = "dd-MM-yyyy";
            this.tbData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbData.Location = new System.Drawing.Point(139, 18);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(113, 20);
            this.tbData.TabIndex = 7;
            // 
            // pg
            // 
            this.pg.Location = new System.Drawing.Point(12, 96);
            this.pg.Name = "pg";
            this.pg.Size = new System.Drawing.Size(292, 23);
            this.pg.TabIndex = 9;
            // 
            // cbPrecoCusto
            // 
            this.cbPrecoCusto.AutoSize = true;
            this.cbPrecoCusto.Location = new System.Drawing.Point(198, 73);
            this.cbPrecoCusto.Name = "cbPrecoCusto";
            this.cbPrecoCusto.Size = new System.Drawing.Size(106, 17);
            this.cbPrecoCusto.TabIndex = 10;
            this.cbPrecoCusto.Text = "Usa Preço Custo";
            this.cbPrecoCusto.UseVisualStyleBackColor = true;
            // 
            // lbData
            // 
            this.lbData.AutoEllipsis = true;
            this.lbData.AutoSize = true;
            this.lbData.DoNotTranslate = false;
            this.lbData.IsTranslated = false;
            this.lbData.Location = new System.Drawing.Point(39, 24);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(94, 13);
            this.lbData.TabIndex = 6;
            this.lbData.Text = "Data de inventário";
            // 
            // frmExportarInventarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 183);
            this.Controls.Add(this.cbPrecoCusto);
            this.Controls.Add(this.pg);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.tbData);
            this.Controls.Add(this.lbData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportarInventarios";
            this.Text = "Exportação de ficheiro de inventário";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel lbData;
        private QuabeLor.Forms.Common.MioDateTimePicker tbData;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private System.Windows.Forms.ProgressBar pg;
        private System.Windows.Forms.CheckBox cbPrecoCusto;
    }
}
