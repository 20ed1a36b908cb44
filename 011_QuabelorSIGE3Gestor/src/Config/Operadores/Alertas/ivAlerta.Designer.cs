namespace QuabeLor.SIGE3.Gestor.Config.Operadores.Alertas
{
    partial class ivAlerta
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.ckSonoro = new QuabeLor.Forms.Common.MioCheckBox();
            this.ckVisual = new QuabeLor.Forms.Common.MioCheckBox();
            this.lEscalao = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbEscalao);
            this.panel1.Controls.Add(this.lEscalao);
            this.panel1.Controls.Add(this.ckVisual);
            this.panel1.Controls.Add(this.ckSonoro);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Controls.Add(this.cbTipo);
            this.panel1.Size = new System.Drawing.Size(270, 126);
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.CanHaveNull = false;
            this.cbTipo.ConstrutorVazio = false;
            this.cbTipo.DisableSearch = false;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.InListRefresh = false;
            this.cbTipo.Location = new System.Drawing.Point(67, 18);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.NullName = null;
            this.cbTipo.Size = new System.Drawing.Size(182, 21);
            this.cbTipo.TabIndex = 0;
            this.cbTipo.SelectedIndexChanged += new System.EventHandler(this.cbTipo_SelectedIndexChanged);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(30, 21);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(31, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Tipo:";
            // 
            // ckSonoro
            // 
            this.ckSonoro.AutoSize = true;
            this.ckSonoro.Location = new System.Drawing.Point(67, 72);
            this.ckSonoro.Name = "ckSonoro";
            this.ckSonoro.Size = new System.Drawing.Size(89, 17);
            this.ckSonoro.TabIndex = 2;
            this.ckSonoro.Text = "Aviso Sonoro";
            this.ckSonoro.UseVisualStyleBackColor = true;
            // 
            // ckVisual
            // 
            this.ckVisual.AutoSize = true;
            this.ckVisual.Location = new System.Drawing.Point(67, 95);
            this.ckVisual.Name = "ckVisual";
            this.ckVisual.Size = new System.Drawing.Size(83, 17);
            this.ckVisual.TabIndex = 3;
            this.ckVisual.Text = "Aviso Visual";
            this.ckVisual.UseVisualStyleBackColor = true;
            // 
            // lEscalao
            // 
            this.lEscalao.AutoSize = true;
            this.lEscalao.Location = new System.Drawing.Point(13, 48);
            this.lEscalao.Name = "lEscalao";
            this.lEscalao.Size = new System.Drawing.Size(48, 13);
            this.lEscalao.TabIndex = 4;
            this.lEscalao.Text = "Escalão:";
            // 
            // cbEscalao
            // 
            this.cbEscalao.AutoSort = true;
            this.cbEscalao.CanHaveNull = false;
            this.cbEscalao.ConstrutorVazio = false;
            this.cbEscalao.DisableSearch = false;
            this.cbEscalao.FormattingEnabled = true;
            this.cbEscalao.InListRefresh = false;
            this.cbEscalao.Location = new System.Drawing.Point(67, 45);
            this.cbEscalao.Name = "cbEscalao";
            this.cbEscalao.NullName = "Nenhum";
            this.cbEscalao.Size = new System.Drawing.Size(182, 21);
            this.cbEscalao.TabIndex = 5;
            // 
            // ivAlerta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAlerta";
            this.Size = new System.Drawing.Size(280, 216);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.Common.MioCheckBox ckVisual;
        private QuabeLor.Forms.Common.MioCheckBox ckSonoro;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbEscalao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lEscalao;
    }
}
