namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public partial class frmPreInscritos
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbANoLEctivo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbAno = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbEstado = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.List = new QuabeLor.SIGE3.Gestor.PreInscricoes2.lvFichaPreInscricao();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.btnPesquisar = new QuabeLor.Forms.Common.MioBotao();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(20, 27);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(58, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Ano Letivo";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(234, 22);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(26, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Ano";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(362, 27);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(40, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Estado";
            // 
            // cmbANoLEctivo
            // 
            this.cmbANoLEctivo.CanHaveNull = true;
            this.cmbANoLEctivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbANoLEctivo.FormattingEnabled = true;
            this.cmbANoLEctivo.Location = new System.Drawing.Point(90, 19);
            this.cmbANoLEctivo.Name = "cmbANoLEctivo";
            this.cmbANoLEctivo.NullName = null;
            this.cmbANoLEctivo.Size = new System.Drawing.Size(125, 21);
            this.cmbANoLEctivo.TabIndex = 0;
            // 
            // cmbAno
            // 
            this.cmbAno.CanHaveNull = true;
            this.cmbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbAno.FormattingEnabled = true;
            this.cmbAno.Location = new System.Drawing.Point(266, 19);
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.NullName = null;
            this.cmbAno.Size = new System.Drawing.Size(77, 21);
            this.cmbAno.TabIndex = 1;
            // 
            // cmbEstado
            // 
            this.cmbEstado.CanHaveNull = false;
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.Location = new System.Drawing.Point(413, 19);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.NullName = null;
            this.cmbEstado.Size = new System.Drawing.Size(113, 21);
            this.cmbEstado.TabIndex = 2;
            // 
            // List
            // 
            this.List.CanClose = true;
            this.List.CanDelete = true;
            this.List.CanEdit = true;
            this.List.CanNew = true;
            this.List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List.HideApagar = false;
            this.List.HideEdit = false;
            this.List.HideFechar = false;
            this.List.HideNew = false;
            this.List.Icon = null;
            this.List.Location = new System.Drawing.Point(0, 58);
            this.List.Name = "List";
            this.List.Padding = new System.Windows.Forms.Padding(5);
            this.List.ParentObject = null;
            this.List.ShowButtons = true;
            this.List.Size = new System.Drawing.Size(646, 415);
            this.List.TabIndex = 6;
            this.List.Title = "Pré-Inscritos";
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.btnPesquisar);
            this.cGroupBox1.Controls.Add(this.cmbEstado);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cmbAno);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cmbANoLEctivo);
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
            this.btnPesquisar.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.btnPesquisar.CheckPermission = true;
            this.btnPesquisar.CommandKey = "";
            this.btnPesquisar.DefaultButton = false;
            this.btnPesquisar.Enabled2 = true;
            this.btnPesquisar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normalize;
            this.btnPesquisar.Icone = null;
            this.btnPesquisar.IconKey = null;
            this.btnPesquisar.Image = null;
            this.btnPesquisar.IsTranslated = false;
            this.btnPesquisar.Location = new System.Drawing.Point(547, 16);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.ShortcutText = "";
            this.btnPesquisar.ShowShortcut = false;
            this.btnPesquisar.Size = new System.Drawing.Size(87, 24);
            this.btnPesquisar.TabIndex = 3;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPesquisar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // frmPreInscritos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 473);
            this.Controls.Add(this.List);
            this.Controls.Add(this.cGroupBox1);
            this.Name = "frmPreInscritos";
            this.Text = "Pré-Inscritos";
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbANoLEctivo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAno;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEstado;
        private lvFichaPreInscricao List;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.Common.MioBotao btnPesquisar;
    }
}
