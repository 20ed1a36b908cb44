namespace QuabeLor.Partners.tordelio
{
    partial class frmExportTordeLio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportTordeLio));
            this.mioBotExportar = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotCancelar = new QuabeLor.Forms.Common.MioBotao();
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.mioInfo = new QuabeLor.Forms.Common.MioLabel();
            this.SuspendLayout();
            // 
            // mioBotExportar
            // 
            this.mioBotExportar.CommandKey = "";
            this.mioBotExportar.DefaultButton = true;
            this.mioBotExportar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotExportar.Enabled2 = true;
            this.mioBotExportar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Completo;
            this.mioBotExportar.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotExportar.Icone")));
            this.mioBotExportar.IconKey = null;
            this.mioBotExportar.Image = ((System.Drawing.Image)(resources.GetObject("mioBotExportar.Image")));
            this.mioBotExportar.IsTranslated = false;
            this.mioBotExportar.Location = new System.Drawing.Point(188, 111);
            this.mioBotExportar.Name = "mioBotExportar";
            this.mioBotExportar.ShortcutText = "";
            this.mioBotExportar.ShowShortcut = false;
            this.mioBotExportar.Size = new System.Drawing.Size(75, 28);
            this.mioBotExportar.TabIndex = 10;
            this.mioBotExportar.Text = "Exportar";
            this.mioBotExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotExportar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotExportar.UseVisualStyleBackColor = true;
            this.mioBotExportar.Click += new System.EventHandler(this.mioBotExportar_Click);
            // 
            // mioBotCancelar
            // 
            this.mioBotCancelar.CommandKey = "";
            this.mioBotCancelar.DefaultButton = false;
            this.mioBotCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotCancelar.Enabled2 = true;
            this.mioBotCancelar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Completo;
            this.mioBotCancelar.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotCancelar.Icone")));
            this.mioBotCancelar.IconKey = null;
            this.mioBotCancelar.Image = ((System.Drawing.Image)(resources.GetObject("mioBotCancelar.Image")));
            this.mioBotCancelar.IsTranslated = false;
            this.mioBotCancelar.Location = new System.Drawing.Point(287, 111);
            this.mioBotCancelar.Name = "mioBotCancelar";
            this.mioBotCancelar.ShortcutText = "";
            this.mioBotCancelar.ShowShortcut = false;
            this.mioBotCancelar.Size = new System.Drawing.Size(75, 28);
            this.mioBotCancelar.TabIndex = 9;
            this.mioBotCancelar.Text = "Cancelar";
            this.mioBotCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotCancelar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotCancelar.UseVisualStyleBackColor = true;
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(12, 57);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(350, 23);
            this.mioProgressBar1.TabIndex = 11;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(21, 36);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(57, 13);
            this.mioLabel4.TabIndex = 12;
            this.mioLabel4.Text = "Progresso:";
            // 
            // mioInfo
            // 
            this.mioInfo.AutoEllipsis = true;
            this.mioInfo.AutoSize = true;
            this.mioInfo.DoNotTranslate = false;
            this.mioInfo.IsTranslated = false;
            this.mioInfo.Location = new System.Drawing.Point(84, 36);
            this.mioInfo.Name = "mioInfo";
            this.mioInfo.Size = new System.Drawing.Size(0, 13);
            this.mioInfo.TabIndex = 13;
            // 
            // frmExportTordeLio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 151);
            this.Controls.Add(this.mioInfo);
            this.Controls.Add(this.mioLabel4);
            this.Controls.Add(this.mioProgressBar1);
            this.Controls.Add(this.mioBotExportar);
            this.Controls.Add(this.mioBotCancelar);
            this.Name = "frmExportTordeLio";
            this.Text = "Exportação TordeLio";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Forms.Common.MioBotao mioBotExportar;
        private Forms.Common.MioBotao mioBotCancelar;
        private Forms.Common.MioProgressBar mioProgressBar1;
        private Forms.Common.MioLabel mioLabel4;
        private Forms.Common.MioLabel mioInfo;
    }
}
