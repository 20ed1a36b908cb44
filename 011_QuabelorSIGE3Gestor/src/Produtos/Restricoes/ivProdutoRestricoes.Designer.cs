namespace QuabeLor.SIGE3.Gestor.Produtos.Restricoes
{
    partial class ivProdutoRestricoes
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTurma = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbCiclo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbAno = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbArmazem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.ucUserSelector = new QuabeLor.Forms.NewForms.UserPickerControl();
            this.cmbClasse = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbClasse);
            this.panel1.Controls.Add(this.ucUserSelector);
            this.panel1.Controls.Add(this.cmbArmazem);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cmbAno);
            this.panel1.Controls.Add(this.cmbCiclo);
            this.panel1.Controls.Add(this.cmbEscalao);
            this.panel1.Controls.Add(this.cmbGrupo);
            this.panel1.Controls.Add(this.cmbTurma);
            this.panel1.Controls.Add(this.lblTipo);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Location = new System.Drawing.Point(7, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(328, 65);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(102, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Tipo de Destinatário";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(15, 42);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(13, 13);
            this.lblTipo.TabIndex = 1;
            this.lblTipo.Text = "_";
            // 
            // cmbTurma
            // 
            this.cmbTurma.AutoSort = true;
            this.cmbTurma.CanHaveNull = false;
            this.cmbTurma.ConstrutorVazio = false;
            this.cmbTurma.DisableSearch = false;
            this.cmbTurma.FormattingEnabled = true;
            this.cmbTurma.InListRefresh = false;
            this.cmbTurma.Location = new System.Drawing.Point(123, 39);
            this.cmbTurma.Name = "cmbTurma";
            this.cmbTurma.NullName = null;
            this.cmbTurma.Size = new System.Drawing.Size(198, 21);
            this.cmbTurma.TabIndex = 2;
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.CanHaveNull = false;
            this.cmbGrupo.ConstrutorVazio = false;
            this.cmbGrupo.DisableSearch = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.InListRefresh = false;
            this.cmbGrupo.Location = new System.Drawing.Point(123, 174);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.NullName = null;
            this.cmbGrupo.Size = new System.Drawing.Size(198, 21);
            this.cmbGrupo.TabIndex = 3;
            // 
            // cmbEscalao
            // 
            this.cmbEscalao.AutoSort = true;
            this.cmbEscalao.CanHaveNull = false;
            this.cmbEscalao.ConstrutorVazio = false;
            this.cmbEscalao.DisableSearch = false;
            this.cmbEscalao.FormattingEnabled = true;
            this.cmbEscalao.InListRefresh = false;
            this.cmbEscalao.Location = new System.Drawing.Point(123, 147);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.NullName = null;
            this.cmbEscalao.Size = new System.Drawing.Size(198, 21);
            this.cmbEscalao.TabIndex = 4;
            // 
            // cmbCiclo
            // 
            this.cmbCiclo.AutoSort = true;
            this.cmbCiclo.CanHaveNull = false;
            this.cmbCiclo.ConstrutorVazio = false;
            this.cmbCiclo.DisableSearch = false;
            this.cmbCiclo.FormattingEnabled = true;
            this.cmbCiclo.InListRefresh = false;
            this.cmbCiclo.Location = new System.Drawing.Point(123, 120);
            this.cmbCiclo.Name = "cmbCiclo";
            this.cmbCiclo.NullName = null;
            this.cmbCiclo.Size = new System.Drawing.Size(198, 21);
            this.cmbCiclo.TabIndex = 6;
            // 
            // cmbAno
            // 
            this.cmbAno.AutoSort = true;
            this.cmbAno.CanHaveNull = false;
            this.cmbAno.ConstrutorVazio = false;
            this.cmbAno.DisableSearch = false;
            this.cmbAno.FormattingEnabled = true;
            this.cmbAno.InListRefresh = false;
            this.cmbAno.Location = new System.Drawing.Point(123, 93);
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.NullName = null;
            this.cmbAno.Size = new System.Drawing.Size(198, 21);
            this.cmbAno.TabIndex = 7;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(123, 10);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(198, 21);
            this.cmbTipo.TabIndex = 9;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // cmbArmazem
            // 
            this.cmbArmazem.AutoSort = true;
            this.cmbArmazem.CanHaveNull = false;
            this.cmbArmazem.ConstrutorVazio = false;
            this.cmbArmazem.DisableSearch = false;
            this.cmbArmazem.FormattingEnabled = true;
            this.cmbArmazem.InListRefresh = false;
            this.cmbArmazem.Location = new System.Drawing.Point(123, 201);
            this.cmbArmazem.Name = "cmbArmazem";
            this.cmbArmazem.NullName = null;
            this.cmbArmazem.Size = new System.Drawing.Size(198, 21);
            this.cmbArmazem.TabIndex = 10;
            // 
            // ucUserSelector
            // 
            this.ucUserSelector.Location = new System.Drawing.Point(123, 65);
            this.ucUserSelector.Margin = new System.Windows.Forms.Padding(0);
            this.ucUserSelector.Name = "ucUserSelector";
            this.ucUserSelector.Size = new System.Drawing.Size(197, 20);
            this.ucUserSelector.TabIndex = 11;
            this.ucUserSelector.Terceiro = null;
            this.ucUserSelector.Tipo = QuabeLor.Forms.NewForms.UserPickerControl.PickerTipo.Utilizador;
            this.ucUserSelector.Utilizador = null;
            // 
            // cmbClasse
            // 
            this.cmbClasse.AutoSort = true;
            this.cmbClasse.CanHaveNull = false;
            this.cmbClasse.ConstrutorVazio = false;
            this.cmbClasse.DisableSearch = false;
            this.cmbClasse.FormattingEnabled = true;
            this.cmbClasse.InListRefresh = false;
            this.cmbClasse.Location = new System.Drawing.Point(123, 39);
            this.cmbClasse.Name = "cmbClasse";
            this.cmbClasse.NullName = null;
            this.cmbClasse.Size = new System.Drawing.Size(198, 21);
            this.cmbClasse.TabIndex = 12;
            // 
            // ivProdutoRestricoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ivProdutoRestricoes";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 6);
            this.Size = new System.Drawing.Size(342, 156);
            this.Tag = "456; 192";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAno;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEscalao;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbGrupo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTurma;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbArmazem;
        private QuabeLor.Forms.NewForms.UserPickerControl ucUserSelector;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbClasse;
    }
}
