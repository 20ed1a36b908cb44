namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    partial class frmListaArmazens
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.List = new QuabeLor.SIGE3.Gestor.Config.Entidades.lvListaArmazens();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.btnPesquisar = new QuabeLor.Forms.Common.CalteviaBotao();
            this.cbArmazem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(20, 27);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(50, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Armazém";
            // 
            // List
            // 
            this.List.CanDelete = false;
            this.List.CanEdit = false;
            this.List.CanNew = false;
            this.List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List.Icon = null;
            this.List.Location = new System.Drawing.Point(0, 58);
            this.List.Name = "List";
            this.List.Padding = new System.Windows.Forms.Padding(5);
            this.List.ShowButtons = true;
            this.List.Size = new System.Drawing.Size(646, 415);
            this.List.TabIndex = 6;
            this.List.Title = "Movimentos";
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cbArmazem);
            this.cGroupBox1.Controls.Add(this.btnPesquisar);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(646, 58);
            this.cGroupBox1.TabIndex = 7;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Pesquisa";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.CommandKey = "";
            this.btnPesquisar.DefaultButton = false;
            this.btnPesquisar.Enabled2 = true;
            this.btnPesquisar.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Normal;
            this.btnPesquisar.Icone = null;
            this.btnPesquisar.IconKey = null;
            this.btnPesquisar.Image = null;
            this.btnPesquisar.IsTranslated = false;
            this.btnPesquisar.Location = new System.Drawing.Point(547, 21);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.ShortcutText = "";
            this.btnPesquisar.ShowShortcut = false;
            this.btnPesquisar.Size = new System.Drawing.Size(87, 24);
            this.btnPesquisar.TabIndex = 3;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPesquisar.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Default;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // cbArmazem
            // 
            this.cbArmazem.CanHaveNull = false;
            this.cbArmazem.FormattingEnabled = true;
            this.cbArmazem.Location = new System.Drawing.Point(88, 24);
            this.cbArmazem.Name = "cbArmazem";
            this.cbArmazem.Size = new System.Drawing.Size(407, 21);
            this.cbArmazem.TabIndex = 4;
            // 
            // frmListaArmazens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 473);
            this.Controls.Add(this.List);
            this.Controls.Add(this.cGroupBox1);
            this.Name = "frmListaArmazens";
            this.Text = "Movimentos de Armazéns";
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private lvListaArmazens List;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.Common.CalteviaBotao btnPesquisar;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbArmazem;
    }
}
