namespace QuabeLor.SIGE3.Gestor.Produtos
{
    partial class frmDescontoPropertyEditor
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
            this.nudDesconto = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbAno = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbCiclo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbTurma = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.rdbRemove = new QuabeLor.Forms.Common.MioRadioButton();
            this.rdbAdd = new QuabeLor.Forms.Common.MioRadioButton();
            this.cmbUtilizadorClasse = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).BeginInit();
            this.SuspendLayout();
            // 
            // nudDesconto
            // 
            this.nudDesconto.DecimalPlaces = 2;
            this.nudDesconto.Location = new System.Drawing.Point(123, 110);
            this.nudDesconto.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudDesconto.Name = "nudDesconto";
            this.nudDesconto.ShowMoney = false;
            this.nudDesconto.Size = new System.Drawing.Size(62, 20);
            this.nudDesconto.TabIndex = 24;
            this.nudDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 114);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(70, 13);
            this.cLabel2.TabIndex = 23;
            this.cLabel2.Text = "Desconto (%)";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(123, 50);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(186, 21);
            this.cmbTipo.TabIndex = 22;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged_1);
            // 
            // cmbUtilizador
            // 
            this.cmbUtilizador.AutoSort = true;
            this.cmbUtilizador.CanHaveNull = false;
            this.cmbUtilizador.ConstrutorVazio = false;
            this.cmbUtilizador.DisableSearch = false;
            this.cmbUtilizador.FormattingEnabled = true;
            this.cmbUtilizador.InListRefresh = false;
            this.cmbUtilizador.Location = new System.Drawing.Point(123, 79);
            this.cmbUtilizador.Name = "cmbUtilizador";
            this.cmbUtilizador.NullName = null;
            this.cmbUtilizador.Size = new System.Drawing.Size(186, 21);
            this.cmbUtilizador.TabIndex = 21;
            // 
            // cmbAno
            // 
            this.cmbAno.AutoSort = true;
            this.cmbAno.CanHaveNull = false;
            this.cmbAno.ConstrutorVazio = false;
            this.cmbAno.DisableSearch = false;
            this.cmbAno.FormattingEnabled = true;
            this.cmbAno.InListRefresh = false;
            this.cmbAno.Location = new System.Drawing.Point(123, 79);
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.NullName = null;
            this.cmbAno.Size = new System.Drawing.Size(186, 21);
            this.cmbAno.TabIndex = 20;
            // 
            // cmbCiclo
            // 
            this.cmbCiclo.AutoSort = true;
            this.cmbCiclo.CanHaveNull = false;
            this.cmbCiclo.ConstrutorVazio = false;
            this.cmbCiclo.DisableSearch = false;
            this.cmbCiclo.FormattingEnabled = true;
            this.cmbCiclo.InListRefresh = false;
            this.cmbCiclo.Location = new System.Drawing.Point(123, 79);
            this.cmbCiclo.Name = "cmbCiclo";
            this.cmbCiclo.NullName = null;
            this.cmbCiclo.Size = new System.Drawing.Size(186, 21);
            this.cmbCiclo.TabIndex = 19;
            // 
            // cmbEscalao
            // 
            this.cmbEscalao.AutoSort = true;
            this.cmbEscalao.CanHaveNull = false;
            this.cmbEscalao.ConstrutorVazio = false;
            this.cmbEscalao.DisableSearch = false;
            this.cmbEscalao.FormattingEnabled = true;
            this.cmbEscalao.InListRefresh = false;
            this.cmbEscalao.Location = new System.Drawing.Point(123, 79);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.NullName = null;
            this.cmbEscalao.Size = new System.Drawing.Size(186, 21);
            this.cmbEscalao.TabIndex = 18;
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.CanHaveNull = false;
            this.cmbGrupo.ConstrutorVazio = false;
            this.cmbGrupo.DisableSearch = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.InListRefresh = false;
            this.cmbGrupo.Location = new System.Drawing.Point(123, 79);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.NullName = null;
            this.cmbGrupo.Size = new System.Drawing.Size(186, 21);
            this.cmbGrupo.TabIndex = 17;
            // 
            // cmbTurma
            // 
            this.cmbTurma.AutoSort = true;
            this.cmbTurma.CanHaveNull = false;
            this.cmbTurma.ConstrutorVazio = false;
            this.cmbTurma.DisableSearch = false;
            this.cmbTurma.FormattingEnabled = true;
            this.cmbTurma.InListRefresh = false;
            this.cmbTurma.Location = new System.Drawing.Point(123, 79);
            this.cmbTurma.Name = "cmbTurma";
            this.cmbTurma.NullName = null;
            this.cmbTurma.Size = new System.Drawing.Size(186, 21);
            this.cmbTurma.TabIndex = 16;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(15, 83);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(13, 13);
            this.lblTipo.TabIndex = 15;
            this.lblTipo.Text = "_";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 54);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(102, 13);
            this.cLabel1.TabIndex = 14;
            this.cLabel1.Text = "Tipo de Destinatário";
            // 
            // rdbRemove
            // 
            this.rdbRemove.AutoSize = true;
            this.rdbRemove.Location = new System.Drawing.Point(175, 12);
            this.rdbRemove.Name = "rdbRemove";
            this.rdbRemove.Size = new System.Drawing.Size(68, 17);
            this.rdbRemove.TabIndex = 26;
            this.rdbRemove.Text = "Remover";
            this.rdbRemove.UseVisualStyleBackColor = true;
            this.rdbRemove.Value = -1;
            // 
            // rdbAdd
            // 
            this.rdbAdd.AutoSize = true;
            this.rdbAdd.Checked = true;
            this.rdbAdd.Location = new System.Drawing.Point(40, 12);
            this.rdbAdd.Name = "rdbAdd";
            this.rdbAdd.Size = new System.Drawing.Size(69, 17);
            this.rdbAdd.TabIndex = 25;
            this.rdbAdd.TabStop = true;
            this.rdbAdd.Text = "Adicionar";
            this.rdbAdd.UseVisualStyleBackColor = true;
            this.rdbAdd.Value = 0;
            // 
            // cmbUtilizadorClasse
            // 
            this.cmbUtilizadorClasse.AutoSort = true;
            this.cmbUtilizadorClasse.CanHaveNull = false;
            this.cmbUtilizadorClasse.ConstrutorVazio = false;
            this.cmbUtilizadorClasse.DisableSearch = false;
            this.cmbUtilizadorClasse.FormattingEnabled = true;
            this.cmbUtilizadorClasse.InListRefresh = false;
            this.cmbUtilizadorClasse.Location = new System.Drawing.Point(123, 79);
            this.cmbUtilizadorClasse.Name = "cmbUtilizadorClasse";
            this.cmbUtilizadorClasse.NullName = null;
            this.cmbUtilizadorClasse.Size = new System.Drawing.Size(186, 21);
            this.cmbUtilizadorClasse.TabIndex = 27;
            // 
            // frmDescontoPropertyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 241);
            this.Controls.Add(this.cmbUtilizadorClasse);
            this.Controls.Add(this.rdbRemove);
            this.Controls.Add(this.rdbAdd);
            this.Controls.Add(this.nudDesconto);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cmbTipo);
            this.Controls.Add(this.cmbUtilizador);
            this.Controls.Add(this.cmbAno);
            this.Controls.Add(this.cmbCiclo);
            this.Controls.Add(this.cmbEscalao);
            this.Controls.Add(this.cmbGrupo);
            this.Controls.Add(this.cmbTurma);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.cLabel1);
            this.Name = "frmDescontoPropertyEditor";
            this.Text = "Desconto";
            this.Load += new System.EventHandler(this.frmDescontoPropertyEditor_Load);
            this.Controls.SetChildIndex(this.cLabel1, 0);
            this.Controls.SetChildIndex(this.lblTipo, 0);
            this.Controls.SetChildIndex(this.cmbTurma, 0);
            this.Controls.SetChildIndex(this.cmbGrupo, 0);
            this.Controls.SetChildIndex(this.cmbEscalao, 0);
            this.Controls.SetChildIndex(this.cmbCiclo, 0);
            this.Controls.SetChildIndex(this.cmbAno, 0);
            this.Controls.SetChildIndex(this.cmbUtilizador, 0);
            this.Controls.SetChildIndex(this.cmbTipo, 0);
            this.Controls.SetChildIndex(this.cLabel2, 0);
            this.Controls.SetChildIndex(this.nudDesconto, 0);
            this.Controls.SetChildIndex(this.rdbAdd, 0);
            this.Controls.SetChildIndex(this.rdbRemove, 0);
            this.Controls.SetChildIndex(this.cmbUtilizadorClasse, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudDesconto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAno;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEscalao;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbGrupo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTurma;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.Common.MioRadioButton rdbRemove;
        private QuabeLor.Forms.Common.MioRadioButton rdbAdd;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbUtilizadorClasse;
    }
}
