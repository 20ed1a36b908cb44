namespace QuabeLor.SIGE3.Gestor.Documentos.Deferimentos
{
    partial class frmDataDeferimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataDeferimento));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.btnOK = new QuabeLor.Forms.Common.MioBotao();
            this.lbData = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dpInicio = new System.Windows.Forms.DateTimePicker();
            this.dpfim = new System.Windows.Forms.DateTimePicker();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(278, 52);
            this.panel1.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = ((long)(0));
            this.btnCancel.CommandKey = "2";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Nenhum;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("btnCancel.Icone")));
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(179, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.CheckPermission = true;
            this.btnOK.CommandID = ((long)(0));
            this.btnOK.CommandKey = "1";
            this.btnOK.DefaultButton = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled2 = true;
            this.btnOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Nenhum;
            this.btnOK.Hash = "Ok";
            this.btnOK.Icone = ((System.Drawing.Icon)(resources.GetObject("btnOK.Icone")));
            this.btnOK.IconKey = null;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.IsTranslated = false;
            this.btnOK.Location = new System.Drawing.Point(88, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutText = "";
            this.btnOK.ShowShortcut = false;
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "Ok";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Destaque;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.Location = new System.Drawing.Point(23, 27);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(32, 13);
            this.lbData.TabIndex = 9;
            this.lbData.Text = "Inicio";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(161, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Fim";
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "MM-yyyy";
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpInicio.Location = new System.Drawing.Point(26, 43);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.Size = new System.Drawing.Size(100, 20);
            this.dpInicio.TabIndex = 11;
            // 
            // dpfim
            // 
            this.dpfim.CustomFormat = "MM-yyyy";
            this.dpfim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpfim.Location = new System.Drawing.Point(164, 43);
            this.dpfim.Name = "dpfim";
            this.dpfim.Size = new System.Drawing.Size(100, 20);
            this.dpfim.TabIndex = 12;
            // 
            // frmDataDeferimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 132);
            this.Controls.Add(this.dpfim);
            this.Controls.Add(this.dpInicio);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataDeferimento";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDataDeferimento";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private QuabeLor.Forms.Common.MioBotao btnCancel;
        private QuabeLor.Forms.Common.MioBotao btnOK;
        private System.Windows.Forms.Label lbData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dpInicio;
        private System.Windows.Forms.DateTimePicker dpfim;
    }
}
