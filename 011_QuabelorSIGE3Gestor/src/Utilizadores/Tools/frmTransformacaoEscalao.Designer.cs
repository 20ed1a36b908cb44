namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    partial class frmTransformacaoEscalao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransformacaoEscalao));
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbEscalaoActual = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbNovoEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.ProgressBar = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(8, 125);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(262, 46);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            // 
            // botCancel
            // 
            this.botCancel.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.OnlyictoText;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(181, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.botOk.CheckPermission = true;
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.OnlyictoText;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(100, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Action;
            this.botOk.UseVisualStyleBackColor = true;
            this.botOk.Click += new System.EventHandler(this.botOk_Click);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(77, 13);
            this.cLabel1.TabIndex = 3;
            this.cLabel1.Text = "Escalão actual";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(12, 45);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(73, 13);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "Novo escalão";
            // 
            // cbEscalaoActual
            // 
            this.cbEscalaoActual.CanHaveNull = false;
            this.cbEscalaoActual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEscalaoActual.FormattingEnabled = true;
            this.cbEscalaoActual.Location = new System.Drawing.Point(91, 10);
            this.cbEscalaoActual.Name = "cbEscalaoActual";
            this.cbEscalaoActual.NullName = null;
            this.cbEscalaoActual.Size = new System.Drawing.Size(172, 21);
            this.cbEscalaoActual.TabIndex = 5;
            // 
            // cbNovoEscalao
            // 
            this.cbNovoEscalao.CanHaveNull = false;
            this.cbNovoEscalao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNovoEscalao.FormattingEnabled = true;
            this.cbNovoEscalao.Location = new System.Drawing.Point(91, 42);
            this.cbNovoEscalao.Name = "cbNovoEscalao";
            this.cbNovoEscalao.NullName = null;
            this.cbNovoEscalao.Size = new System.Drawing.Size(172, 21);
            this.cbNovoEscalao.TabIndex = 6;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(15, 84);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(248, 23);
            this.ProgressBar.TabIndex = 7;
            // 
            // frmTransformacaoEscalao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 179);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.cbNovoEscalao);
            this.Controls.Add(this.cbEscalaoActual);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "frmTransformacaoEscalao";
            this.Text = "Transformação de escalão";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbEscalaoActual;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbNovoEscalao;
        private QuabeLor.Forms.Common.MioProgressBar ProgressBar;
    }
}
