namespace QuabeLor.SIGE3.Reports.Desenhos
{
    partial class frmDadosSubReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDadosSubReport));
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.lFiltro = new QuabeLor.Forms.Common.MioLabel();
            this.tbFormato = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(20, 56);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(321, 46);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandID = ((long)(0));
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Grande;
            this.botOk.Hash = "Ok";
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(152, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Grande;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(233, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // lFiltro
            // 
            this.lFiltro.AutoEllipsis = true;
            this.lFiltro.AutoSize = true;
            this.lFiltro.DoNotTranslate = false;
            this.lFiltro.IsTranslated = false;
            this.lFiltro.Location = new System.Drawing.Point(26, 24);
            this.lFiltro.Name = "lFiltro";
            this.lFiltro.Size = new System.Drawing.Size(32, 13);
            this.lFiltro.TabIndex = 53;
            this.lFiltro.Text = "Filtro:";
            // 
            // tbFormato
            // 
            this.tbFormato.Location = new System.Drawing.Point(94, 21);
            this.tbFormato.MaxLength = 100;
            this.tbFormato.Name = "tbFormato";
            this.tbFormato.OnlyNumbers = false;
            this.tbFormato.Size = new System.Drawing.Size(247, 20);
            this.tbFormato.TabIndex = 52;
            this.tbFormato.TextChanged += new System.EventHandler(this.tbFormato_TextChanged);
            // 
            // frmDadosSubReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 114);
            this.Controls.Add(this.lFiltro);
            this.Controls.Add(this.tbFormato);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDadosSubReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDadosSubReport";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioLabel lFiltro;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbFormato;
    }
}
