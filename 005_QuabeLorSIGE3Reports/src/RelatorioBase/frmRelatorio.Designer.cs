namespace QuabeLor.SIGE3.Reports.RelatorioBase
{
    partial class frmRelatorio
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorio));
            this.botCancel = new QuabeLor.Forms.Common.CalteviaBotao();
            this.botOk = new QuabeLor.Forms.Common.CalteviaBotao();
            this.calteviaGroupBox1 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.ucRelatorio1 = new ucRelatorio();
            this.calteviaGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = 0L;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Normal;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(345, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandID = 0L;
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Normal;
            this.botOk.Hash = "Ok";
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(264, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // calteviaGroupBox1
            // 
            this.calteviaGroupBox1.Controls.Add(this.botOk);
            this.calteviaGroupBox1.Controls.Add(this.botCancel);
            this.calteviaGroupBox1.DoNotTranslate = false;
            this.calteviaGroupBox1.Location = new System.Drawing.Point(12, 508);
            this.calteviaGroupBox1.Name = "calteviaGroupBox1";
            this.calteviaGroupBox1.Size = new System.Drawing.Size(442, 46);
            this.calteviaGroupBox1.TabIndex = 1;
            this.calteviaGroupBox1.TabStop = false;
            // 
            // ucRelatorio1
            // 
            this.ucRelatorio1.Location = new System.Drawing.Point(1, 2);
            this.ucRelatorio1.Name = "ucRelatorio1";
            this.ucRelatorio1.Relatorio = null;
            this.ucRelatorio1.Size = new System.Drawing.Size(453, 500);
            this.ucRelatorio1.TabIndex = 0;
            this.ucRelatorio1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.Normal;
            // 
            // frmRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 566);
            this.Controls.Add(this.calteviaGroupBox1);
            this.Controls.Add(this.ucRelatorio1);
            this.Name = "frmRelatorio";
            this.Text = "Relatório";
            this.calteviaGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ucRelatorio ucRelatorio1;
        private QuabeLor.Forms.Common.CalteviaBotao botCancel;
        private QuabeLor.Forms.Common.CalteviaBotao botOk;
        private QuabeLor.Forms.Containers.CalteviaGroupBox calteviaGroupBox1;
    }
}
