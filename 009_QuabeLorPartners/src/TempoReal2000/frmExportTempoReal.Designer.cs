namespace QuabeLor.Partners.TempoReal2000
{
    partial class frmExportTempoReal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportTempoReal));
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lbDe = new QuabeLor.Forms.Common.MioLabel();
            this.lbA = new QuabeLor.Forms.Common.MioLabel();
            this.mioDPfim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioDPInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioRBTodos = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioRBEntredatas = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioBotCancelar = new QuabeLor.Forms.Common.MioBotao();
            this.miolvInfo = new QuabeLor.Forms.Common.MioListView();
            this.Info = new System.Windows.Forms.ColumnHeader();
            this.Total = new System.Windows.Forms.ColumnHeader();
            this.Processados = new System.Windows.Forms.ColumnHeader();
            this.Obs = new System.Windows.Forms.ColumnHeader();
            this.mioBotExportar = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.miorbTodosUtilizadores = new QuabeLor.Forms.Common.MioRadioButton();
            this.miorbUtilizadorAlterado = new QuabeLor.Forms.Common.MioRadioButton();
            this.miobtConfiguracao = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lbDe);
            this.mioGroupBox1.Controls.Add(this.lbA);
            this.mioGroupBox1.Controls.Add(this.mioDPfim);
            this.mioGroupBox1.Controls.Add(this.mioDPInicio);
            this.mioGroupBox1.Controls.Add(this.mioRBTodos);
            this.mioGroupBox1.Controls.Add(this.mioRBEntredatas);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(10, 56);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(559, 67);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Exportação de Ponto:";
            // 
            // lbDe
            // 
            this.lbDe.AutoEllipsis = true;
            this.lbDe.AutoSize = true;
            this.lbDe.DoNotTranslate = false;
            this.lbDe.IsTranslated = false;
            this.lbDe.Location = new System.Drawing.Point(50, 43);
            this.lbDe.Name = "lbDe";
            this.lbDe.Size = new System.Drawing.Size(24, 13);
            this.lbDe.TabIndex = 3;
            this.lbDe.Text = "De:";
            // 
            // lbA
            // 
            this.lbA.AutoEllipsis = true;
            this.lbA.AutoSize = true;
            this.lbA.DoNotTranslate = false;
            this.lbA.IsTranslated = false;
            this.lbA.Location = new System.Drawing.Point(199, 43);
            this.lbA.Name = "lbA";
            this.lbA.Size = new System.Drawing.Size(13, 13);
            this.lbA.TabIndex = 2;
            this.lbA.Text = "a";
            // 
            // mioDPfim
            // 
            this.mioDPfim.CustomFormat = "dd-MM-yyyy";
            this.mioDPfim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mioDPfim.Location = new System.Drawing.Point(233, 39);
            this.mioDPfim.Name = "mioDPfim";
            this.mioDPfim.Size = new System.Drawing.Size(92, 20);
            this.mioDPfim.TabIndex = 1;
            // 
            // mioDPInicio
            // 
            this.mioDPInicio.CustomFormat = "dd-MM-yyyy";
            this.mioDPInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mioDPInicio.Location = new System.Drawing.Point(83, 39);
            this.mioDPInicio.Name = "mioDPInicio";
            this.mioDPInicio.Size = new System.Drawing.Size(92, 20);
            this.mioDPInicio.TabIndex = 0;
            // 
            // mioRBTodos
            // 
            this.mioRBTodos.AutoSize = true;
            this.mioRBTodos.Location = new System.Drawing.Point(348, 15);
            this.mioRBTodos.Name = "mioRBTodos";
            this.mioRBTodos.Size = new System.Drawing.Size(112, 17);
            this.mioRBTodos.TabIndex = 2;
            this.mioRBTodos.TabStop = true;
            this.mioRBTodos.Text = "Todos os Acessos";
            this.mioRBTodos.UseVisualStyleBackColor = true;
            this.mioRBTodos.Value = -1;
            this.mioRBTodos.CheckedChanged += new System.EventHandler(this.mioRBTodos_CheckedChanged);
            // 
            // mioRBEntredatas
            // 
            this.mioRBEntredatas.AutoSize = true;
            this.mioRBEntredatas.Checked = true;
            this.mioRBEntredatas.Location = new System.Drawing.Point(49, 15);
            this.mioRBEntredatas.Name = "mioRBEntredatas";
            this.mioRBEntredatas.Size = new System.Drawing.Size(79, 17);
            this.mioRBEntredatas.TabIndex = 1;
            this.mioRBEntredatas.TabStop = true;
            this.mioRBEntredatas.Text = "Entre datas";
            this.mioRBEntredatas.UseVisualStyleBackColor = true;
            this.mioRBEntredatas.Value = -1;
            this.mioRBEntredatas.CheckedChanged += new System.EventHandler(this.mioRBEntredatas_CheckedChanged);
            // 
            // mioBotCancelar
            // 
            this.mioBotCancelar.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.mioBotCancelar.CheckPermission = false;
            this.mioBotCancelar.CommandKey = "";
            this.mioBotCancelar.DefaultButton = false;
            this.mioBotCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotCancelar.Enabled2 = true;
            this.mioBotCancelar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotCancelar.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotCancelar.Icone")));
            this.mioBotCancelar.IconKey = null;
            this.mioBotCancelar.Image = ((System.Drawing.Image)(resources.GetObject("mioBotCancelar.Image")));
            this.mioBotCancelar.IsTranslated = false;
            this.mioBotCancelar.Location = new System.Drawing.Point(486, 226);
            this.mioBotCancelar.Name = "mioBotCancelar";
            this.mioBotCancelar.ShortcutText = "";
            this.mioBotCancelar.ShowShortcut = false;
            this.mioBotCancelar.Size = new System.Drawing.Size(75, 28);
            this.mioBotCancelar.TabIndex = 5;
            this.mioBotCancelar.Text = "Cancelar";
            this.mioBotCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotCancelar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotCancelar.UseVisualStyleBackColor = true;
            this.mioBotCancelar.Click += new System.EventHandler(this.mioBotCancelar_Click);
            // 
            // miolvInfo
            // 
            this.miolvInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Info,
            this.Total,
            this.Processados,
            this.Obs});
            this.miolvInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miolvInfo.GridLines = true;
            this.miolvInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.miolvInfo.Location = new System.Drawing.Point(10, 129);
            this.miolvInfo.MultiSelect = false;
            this.miolvInfo.Name = "miolvInfo";
            this.miolvInfo.Size = new System.Drawing.Size(559, 90);
            this.miolvInfo.TabIndex = 7;
            this.miolvInfo.UseCompatibleStateImageBehavior = false;
            this.miolvInfo.View = System.Windows.Forms.View.Details;
            // 
            // Info
            // 
            this.Info.Text = "Informação";
            this.Info.Width = 158;
            // 
            // Total
            // 
            this.Total.Text = "Total";
            this.Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Total.Width = 56;
            // 
            // Processados
            // 
            this.Processados.Text = "Processados";
            this.Processados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Processados.Width = 83;
            // 
            // Obs
            // 
            this.Obs.Text = "Obs";
            this.Obs.Width = 255;
            // 
            // mioBotExportar
            // 
            this.mioBotExportar.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.mioBotExportar.CheckPermission = true;
            this.mioBotExportar.CommandKey = "";
            this.mioBotExportar.DefaultButton = true;
            this.mioBotExportar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotExportar.Enabled2 = true;
            this.mioBotExportar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotExportar.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotExportar.Icone")));
            this.mioBotExportar.IconKey = null;
            this.mioBotExportar.Image = ((System.Drawing.Image)(resources.GetObject("mioBotExportar.Image")));
            this.mioBotExportar.IsTranslated = false;
            this.mioBotExportar.Location = new System.Drawing.Point(387, 226);
            this.mioBotExportar.Name = "mioBotExportar";
            this.mioBotExportar.ShortcutText = "";
            this.mioBotExportar.ShowShortcut = false;
            this.mioBotExportar.Size = new System.Drawing.Size(75, 28);
            this.mioBotExportar.TabIndex = 8;
            this.mioBotExportar.Text = "Exportar";
            this.mioBotExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotExportar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mioBotExportar.UseVisualStyleBackColor = true;
            this.mioBotExportar.Click += new System.EventHandler(this.mioBotExportar_Click);
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.miorbTodosUtilizadores);
            this.mioGroupBox2.Controls.Add(this.miorbUtilizadorAlterado);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(10, 12);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(559, 38);
            this.mioGroupBox2.TabIndex = 11;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Exportação de Utilizadores";
            // 
            // miorbTodosUtilizadores
            // 
            this.miorbTodosUtilizadores.AutoSize = true;
            this.miorbTodosUtilizadores.Location = new System.Drawing.Point(348, 15);
            this.miorbTodosUtilizadores.Name = "miorbTodosUtilizadores";
            this.miorbTodosUtilizadores.Size = new System.Drawing.Size(163, 17);
            this.miorbTodosUtilizadores.TabIndex = 11;
            this.miorbTodosUtilizadores.Text = "Atualizar todos os utilizadores";
            this.miorbTodosUtilizadores.UseVisualStyleBackColor = true;
            this.miorbTodosUtilizadores.Value = -1;
            // 
            // miorbUtilizadorAlterado
            // 
            this.miorbUtilizadorAlterado.AutoSize = true;
            this.miorbUtilizadorAlterado.Checked = true;
            this.miorbUtilizadorAlterado.Location = new System.Drawing.Point(49, 15);
            this.miorbUtilizadorAlterado.Name = "miorbUtilizadorAlterado";
            this.miorbUtilizadorAlterado.Size = new System.Drawing.Size(166, 17);
            this.miorbUtilizadorAlterado.TabIndex = 10;
            this.miorbUtilizadorAlterado.TabStop = true;
            this.miorbUtilizadorAlterado.Text = "Atualizar utilizadores alterados";
            this.miorbUtilizadorAlterado.UseVisualStyleBackColor = true;
            this.miorbUtilizadorAlterado.Value = -1;
            // 
            // miobtConfiguracao
            // 
            this.miobtConfiguracao.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.miobtConfiguracao.CheckPermission = true;
            this.miobtConfiguracao.CommandKey = "";
            this.miobtConfiguracao.DefaultButton = false;
            this.miobtConfiguracao.Enabled2 = true;
            this.miobtConfiguracao.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.miobtConfiguracao.Icone = ((System.Drawing.Icon)(resources.GetObject("miobtConfiguracao.Icone")));
            this.miobtConfiguracao.IconKey = null;
            this.miobtConfiguracao.Image = ((System.Drawing.Image)(resources.GetObject("miobtConfiguracao.Image")));
            this.miobtConfiguracao.IsTranslated = false;
            this.miobtConfiguracao.Location = new System.Drawing.Point(16, 226);
            this.miobtConfiguracao.Name = "miobtConfiguracao";
            this.miobtConfiguracao.ShortcutText = "";
            this.miobtConfiguracao.ShowShortcut = false;
            this.miobtConfiguracao.Size = new System.Drawing.Size(108, 28);
            this.miobtConfiguracao.TabIndex = 12;
            this.miobtConfiguracao.Text = "Configurações";
            this.miobtConfiguracao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.miobtConfiguracao.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.miobtConfiguracao.UseVisualStyleBackColor = true;
            this.miobtConfiguracao.Click += new System.EventHandler(this.miobtConfiguracao_Click);
            // 
            // frmExportTempoReal
            // 
            this.AcceptButton = this.mioBotExportar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 267);
            this.Controls.Add(this.miobtConfiguracao);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.mioBotExportar);
            this.Controls.Add(this.miolvInfo);
            this.Controls.Add(this.mioBotCancelar);
            this.Controls.Add(this.mioGroupBox1);
            this.MaximizeBox = false;
            this.Name = "frmExportTempoReal";
            this.Text = "Exportar Acessos TempoReal2000";
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.mioGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioLabel lbDe;
        private QuabeLor.Forms.Common.MioLabel lbA;
        private QuabeLor.Forms.Common.MioDateTimePicker mioDPfim;
        private QuabeLor.Forms.Common.MioDateTimePicker mioDPInicio;
        private QuabeLor.Forms.Common.MioRadioButton mioRBEntredatas;
        private QuabeLor.Forms.Common.MioRadioButton mioRBTodos;
        private QuabeLor.Forms.Common.MioBotao mioBotCancelar;
        private QuabeLor.Forms.Common.MioListView miolvInfo;
        private System.Windows.Forms.ColumnHeader Info;
        private System.Windows.Forms.ColumnHeader Total;
        private System.Windows.Forms.ColumnHeader Processados;
        private QuabeLor.Forms.Common.MioBotao mioBotExportar;
        private System.Windows.Forms.ColumnHeader Obs;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioRadioButton miorbTodosUtilizadores;
        private QuabeLor.Forms.Common.MioRadioButton miorbUtilizadorAlterado;
        private QuabeLor.Forms.Common.MioBotao miobtConfiguracao;
    }
}
