namespace QuabeLor.SIGE3.Reports.FormFilter
{
    partial class frmPaginas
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaginas));
            this.rbescolher = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbtodos = new QuabeLor.Forms.Common.MioRadioButton();
            this.tbde = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tba = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.gbpaginas = new QuabeLor.Forms.Common.MioRadioGroup();
            this.mioLabel12 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel13 = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.mioRadioGroup1 = new QuabeLor.Forms.Common.MioRadioGroup();
            this.lbImpressora = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.gbpaginas.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.mioRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbescolher
            // 
            this.rbescolher.AutoSize = true;
            this.rbescolher.Location = new System.Drawing.Point(18, 135);
            this.rbescolher.Name = "rbescolher";
            this.rbescolher.Size = new System.Drawing.Size(66, 17);
            this.rbescolher.TabIndex = 13;
            this.rbescolher.Text = "Escolher";
            this.rbescolher.UseVisualStyleBackColor = true;
            this.rbescolher.Value = 0;
            this.rbescolher.CheckedChanged += new System.EventHandler(this.rbescolher_CheckedChanged);
            // 
            // rbtodos
            // 
            this.rbtodos.AutoSize = true;
            this.rbtodos.Checked = true;
            this.rbtodos.Location = new System.Drawing.Point(18, 102);
            this.rbtodos.Name = "rbtodos";
            this.rbtodos.Size = new System.Drawing.Size(55, 17);
            this.rbtodos.TabIndex = 12;
            this.rbtodos.TabStop = true;
            this.rbtodos.Text = "Todas";
            this.rbtodos.UseVisualStyleBackColor = true;
            this.rbtodos.Value = 1;
            this.rbtodos.CheckedChanged += new System.EventHandler(this.rbtodos_CheckedChanged);
            // 
            // tbde
            // 
            this.tbde.Location = new System.Drawing.Point(44, 32);
            this.tbde.MaxLength = 9;
            this.tbde.Name = "tbde";
            this.tbde.Size = new System.Drawing.Size(54, 20);
            this.tbde.TabIndex = 14;
            this.tbde.Text = "1";
            this.tbde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbde.TextChanged += new System.EventHandler(this.tbde_TextChanged);
            // 
            // tba
            // 
            this.tba.Location = new System.Drawing.Point(145, 32);
            this.tba.MaxLength = 9;
            this.tba.Name = "tba";
            this.tba.Size = new System.Drawing.Size(54, 20);
            this.tba.TabIndex = 15;
            this.tba.Text = "1";
            this.tba.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tba.TextChanged += new System.EventHandler(this.tba_TextChanged);
            // 
            // gbpaginas
            // 
            this.gbpaginas.Controls.Add(this.mioLabel12);
            this.gbpaginas.Controls.Add(this.mioLabel13);
            this.gbpaginas.Controls.Add(this.tba);
            this.gbpaginas.Controls.Add(this.tbde);
            this.gbpaginas.Enabled = false;
            this.gbpaginas.Location = new System.Drawing.Point(102, 92);
            this.gbpaginas.Name = "gbpaginas";
            this.gbpaginas.Size = new System.Drawing.Size(217, 69);
            this.gbpaginas.TabIndex = 16;
            this.gbpaginas.TabStop = false;
            this.gbpaginas.Text = "Páginas";
            // 
            // mioLabel12
            // 
            this.mioLabel12.AutoEllipsis = true;
            this.mioLabel12.AutoSize = true;
            this.mioLabel12.DoNotTranslate = false;
            this.mioLabel12.IsTranslated = false;
            this.mioLabel12.Location = new System.Drawing.Point(6, 35);
            this.mioLabel12.Name = "mioLabel12";
            this.mioLabel12.Size = new System.Drawing.Size(24, 13);
            this.mioLabel12.TabIndex = 16;
            this.mioLabel12.Text = "De:";
            // 
            // mioLabel13
            // 
            this.mioLabel13.AutoEllipsis = true;
            this.mioLabel13.AutoSize = true;
            this.mioLabel13.DoNotTranslate = false;
            this.mioLabel13.IsTranslated = false;
            this.mioLabel13.Location = new System.Drawing.Point(115, 35);
            this.mioLabel13.Name = "mioLabel13";
            this.mioLabel13.Size = new System.Drawing.Size(13, 13);
            this.mioLabel13.TabIndex = 17;
            this.mioLabel13.Text = "a";
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(12, 167);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(311, 46);
            this.mioGroupBox2.TabIndex = 17;
            this.mioGroupBox2.TabStop = false;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(230, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 2;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(133, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(80, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Confirmar";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Confirmar;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioRadioGroup1
            // 
            this.mioRadioGroup1.Controls.Add(this.lbImpressora);
            this.mioRadioGroup1.Controls.Add(this.mioLabel1);
            this.mioRadioGroup1.Location = new System.Drawing.Point(8, 12);
            this.mioRadioGroup1.Name = "mioRadioGroup1";
            this.mioRadioGroup1.Size = new System.Drawing.Size(311, 65);
            this.mioRadioGroup1.TabIndex = 18;
            this.mioRadioGroup1.TabStop = false;
            this.mioRadioGroup1.Text = "Impressora";
            // 
            // lbImpressora
            // 
            this.lbImpressora.AutoEllipsis = true;
            this.lbImpressora.AutoSize = true;
            this.lbImpressora.DoNotTranslate = false;
            this.lbImpressora.IsTranslated = false;
            this.lbImpressora.Location = new System.Drawing.Point(51, 25);
            this.lbImpressora.Name = "lbImpressora";
            this.lbImpressora.Size = new System.Drawing.Size(0, 13);
            this.lbImpressora.TabIndex = 18;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(7, 25);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 17;
            this.mioLabel1.Text = "Nome:";
            // 
            // frmPaginas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 219);
            this.Controls.Add(this.mioRadioGroup1);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.gbpaginas);
            this.Controls.Add(this.rbescolher);
            this.Controls.Add(this.rbtodos);
            this.Name = "frmPaginas";
            this.Text = "Impressora";
            this.gbpaginas.ResumeLayout(false);
            this.gbpaginas.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.mioRadioGroup1.ResumeLayout(false);
            this.mioRadioGroup1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.Common.MioRadioButton rbescolher;
        private QuabeLor.Forms.Common.MioRadioButton rbtodos;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbde;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tba;
        private QuabeLor.Forms.Common.MioRadioGroup gbpaginas;
        private QuabeLor.Forms.Common.MioLabel mioLabel12;
        private QuabeLor.Forms.Common.MioLabel mioLabel13;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioRadioGroup mioRadioGroup1;
        private QuabeLor.Forms.Common.MioLabel lbImpressora;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
    }
}
