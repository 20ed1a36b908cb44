using QuabeLor.Strings;
using SecurityNS;
namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    partial class ivFaltas
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblAluno;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtData;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbDisciplina;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkJustificada;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtObs;

        /// <summary> 
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblAluno = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cdtData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cmbDisciplina = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.chkJustificada = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.txtObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtObs);
            this.panel1.Controls.Add(this.chkJustificada);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cmbDisciplina);
            this.panel1.Controls.Add(this.cdtData);
            this.panel1.Controls.Add(this.lblAluno);
            this.panel1.Controls.Add(this.cLabel6);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(263, 275);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(11, 11);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(34, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Aluno";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(11, 38);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(30, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Data";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(11, 68);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(52, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Disciplina";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(11, 99);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(28, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Tipo";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(11, 153);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(70, 13);
            this.cLabel6.TabIndex = 5;
            this.cLabel6.Text = "Observações";
            // 
            // lblAluno
            // 
            this.lblAluno.AutoSize = true;
            this.lblAluno.Location = new System.Drawing.Point(74, 11);
            this.lblAluno.Name = "lblAluno";
            this.lblAluno.Size = new System.Drawing.Size(13, 13);
            this.lblAluno.TabIndex = 6;
            this.lblAluno.Text = "_";
            // 
            // cdtData
            // 
            this.cdtData.CustomFormat = "dd-MM-yyyy";
            this.cdtData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtData.Location = new System.Drawing.Point(76, 34);
            this.cdtData.Name = "cdtData";
            this.cdtData.NullToToday = true;
            this.cdtData.Size = new System.Drawing.Size(77, 20);
            this.cdtData.TabIndex = 7;
            // 
            // cmbDisciplina
            // 
            this.cmbDisciplina.CanHaveNull = false;
            this.cmbDisciplina.ConstrutorVazio = false;
            this.cmbDisciplina.DisableSearch = false;
            this.cmbDisciplina.FormattingEnabled = true;
            this.cmbDisciplina.InListRefresh = false;
            this.cmbDisciplina.Location = new System.Drawing.Point(76, 64);
            this.cmbDisciplina.Name = "cmbDisciplina";
            this.cmbDisciplina.NullName = null;
            this.cmbDisciplina.Size = new System.Drawing.Size(174, 21);
            this.cmbDisciplina.TabIndex = 8;
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(76, 95);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(174, 21);
            this.cmbTipo.TabIndex = 9;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // chkJustificada
            // 
            this.chkJustificada.AutoSize = true;
            this.chkJustificada.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkJustificada.Location = new System.Drawing.Point(11, 126);
            this.chkJustificada.Name = "chkJustificada";
            this.chkJustificada.Size = new System.Drawing.Size(76, 17);
            this.chkJustificada.TabIndex = 10;
            this.chkJustificada.Text = "Justificada";
            this.chkJustificada.UseVisualStyleBackColor = true;
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(14, 169);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.OnlyNumbers = false;
            this.txtObs.Size = new System.Drawing.Size(236, 99);
            this.txtObs.TabIndex = 11;
            // 
            // ivFaltas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivFaltas";
            this.Size = new System.Drawing.Size(273, 365);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
