namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    partial class frmAlterarPena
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
            this.components = new System.ComponentModel.Container();
            this.cLabel11 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbPena = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel10 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbDecisao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cLabel11
            // 
            this.cLabel11.AutoSize = true;
            this.cLabel11.Location = new System.Drawing.Point(37, 66);
            this.cLabel11.Name = "cLabel11";
            this.cLabel11.Size = new System.Drawing.Size(32, 13);
            this.cLabel11.TabIndex = 15;
            this.cLabel11.Text = "Pena";
            // 
            // cbPena
            // 
            this.cbPena.AutoSort = true;
            this.cbPena.CanHaveNull = false;
            this.cbPena.ConstrutorVazio = false;
            this.cbPena.DisableSearch = false;
            this.cbPena.FormattingEnabled = true;
            this.cbPena.InListRefresh = false;
            this.cbPena.Location = new System.Drawing.Point(115, 62);
            this.cbPena.Name = "cbPena";
            this.cbPena.NullName = null;
            this.cbPena.Size = new System.Drawing.Size(162, 21);
            this.cbPena.TabIndex = 14;
            // 
            // cLabel10
            // 
            this.cLabel10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cLabel10.AutoSize = true;
            this.cLabel10.Location = new System.Drawing.Point(12, 28);
            this.cLabel10.Name = "cLabel10";
            this.cLabel10.Size = new System.Drawing.Size(118, 13);
            this.cLabel10.TabIndex = 13;
            this.cLabel10.Text = "Decisão após instrução";
            // 
            // cbDecisao
            // 
            this.cbDecisao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbDecisao.AutoSort = true;
            this.cbDecisao.CanHaveNull = false;
            this.cbDecisao.ConstrutorVazio = false;
            this.cbDecisao.DisableSearch = false;
            this.cbDecisao.FormattingEnabled = true;
            this.cbDecisao.InListRefresh = false;
            this.cbDecisao.Location = new System.Drawing.Point(141, 25);
            this.cbDecisao.Name = "cbDecisao";
            this.cbDecisao.NullName = null;
            this.cbDecisao.Size = new System.Drawing.Size(162, 21);
            this.cbDecisao.TabIndex = 12;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.mioBotao2);
            this.mioGroupBox1.Controls.Add(this.mioBotao1);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 98);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(315, 46);
            this.mioGroupBox1.TabIndex = 16;
            this.mioGroupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = true;
            this.mioBotao2.CommandID = 0L;
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = true;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao2.Hash = "Ok";
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(147, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 0;
            this.mioBotao2.Text = "Ok";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = false;
            this.mioBotao1.CommandID = 0L;
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao1.Hash = "Cancel";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(228, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 1;
            this.mioBotao1.Text = "Cancelar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // frmAlterarPena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 144);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.cLabel11);
            this.Controls.Add(this.cbPena);
            this.Controls.Add(this.cLabel10);
            this.Controls.Add(this.cbDecisao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlterarPena";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alterar Decisão / Pena";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel11;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbPena;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel10;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbDecisao;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
    }
}
