namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    partial class ivHorariosUtilizadoresGrupo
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
            this.cmbGestorGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudMaxTempoTrabSeguido = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cxTxtGrupo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudNHorasDia = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lvUtilizadorGrupoAcessos1 = new lvUtilizadorGrupoAcessos();
            this.bRelogioMotivo = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxTempoTrabSeguido)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHorasDia)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bRelogioMotivo);
            this.panel1.Controls.Add(this.nudNHorasDia);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.lvUtilizadorGrupoAcessos1);
            this.panel1.Controls.Add(this.cxTxtGrupo);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.nudMaxTempoTrabSeguido);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cmbGestorGrupo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Size = new System.Drawing.Size(434, 520);
            // 
            // cmbGestorGrupo
            // 
            this.cmbGestorGrupo.AutoSort = true;
            this.cmbGestorGrupo.CanHaveNull = false;
            this.cmbGestorGrupo.ConstrutorVazio = false;
            this.cmbGestorGrupo.DisableSearch = false;
            this.cmbGestorGrupo.FormattingEnabled = true;
            this.cmbGestorGrupo.InListRefresh = false;
            this.cmbGestorGrupo.Location = new System.Drawing.Point(139, 37);
            this.cmbGestorGrupo.Name = "cmbGestorGrupo";
            this.cmbGestorGrupo.NullName = null;
            this.cmbGestorGrupo.Size = new System.Drawing.Size(284, 21);
            this.cmbGestorGrupo.TabIndex = 10;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 40);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(83, 13);
            this.cLabel2.TabIndex = 9;
            this.cLabel2.Text = "Gestor de grupo";
            // 
            // nudMaxTempoTrabSeguido
            // 
            this.nudMaxTempoTrabSeguido.Location = new System.Drawing.Point(338, 64);
            this.nudMaxTempoTrabSeguido.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxTempoTrabSeguido.Name = "nudMaxTempoTrabSeguido";
            this.nudMaxTempoTrabSeguido.ShowMoney = false;
            this.nudMaxTempoTrabSeguido.Size = new System.Drawing.Size(85, 20);
            this.nudMaxTempoTrabSeguido.TabIndex = 13;
            this.nudMaxTempoTrabSeguido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(16, 67);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(186, 13);
            this.cLabel4.TabIndex = 12;
            this.cLabel4.Text = "Máximo tempo de trabalho ininterrupto";
            // 
            // chkSeg
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg.Location = new System.Drawing.Point(30, 24);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.Size = new System.Drawing.Size(45, 17);
            this.chkSeg.TabIndex = 14;
            this.chkSeg.Text = "Seg";
            this.chkSeg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSeg.UseVisualStyleBackColor = true;
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer.Location = new System.Drawing.Point(81, 24);
            this.chkTer.Name = "chkTer";
            this.chkTer.Size = new System.Drawing.Size(42, 17);
            this.chkTer.TabIndex = 15;
            this.chkTer.Text = "Ter";
            this.chkTer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTer.UseVisualStyleBackColor = true;
            // 
            // chkQui
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui.Location = new System.Drawing.Point(181, 24);
            this.chkQui.Name = "chkQui";
            this.chkQui.Size = new System.Drawing.Size(42, 17);
            this.chkQui.TabIndex = 17;
            this.chkQui.Text = "Qui";
            this.chkQui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkQui.UseVisualStyleBackColor = true;
            // 
            // chkQua
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua.Location = new System.Drawing.Point(129, 24);
            this.chkQua.Name = "chkQua";
            this.chkQua.Size = new System.Drawing.Size(46, 17);
            this.chkQua.TabIndex = 16;
            this.chkQua.Text = "Qua";
            this.chkQua.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkQua.UseVisualStyleBackColor = true;
            // 
            // chkSab
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSab.Location = new System.Drawing.Point(279, 24);
            this.chkSab.Name = "chkSab";
            this.chkSab.Size = new System.Drawing.Size(45, 17);
            this.chkSab.TabIndex = 19;
            this.chkSab.Text = "Sab";
            this.chkSab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSab.UseVisualStyleBackColor = true;
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex.Location = new System.Drawing.Point(229, 24);
            this.chkSex.Name = "chkSex";
            this.chkSex.Size = new System.Drawing.Size(44, 17);
            this.chkSex.TabIndex = 18;
            this.chkSex.Text = "Sex";
            this.chkSex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSex.UseVisualStyleBackColor = true;
            // 
            // chkDom
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDom.Location = new System.Drawing.Point(330, 24);
            this.chkDom.Name = "chkDom";
            this.chkDom.Size = new System.Drawing.Size(48, 17);
            this.chkDom.TabIndex = 20;
            this.chkDom.Text = "Dom";
            this.chkDom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDom.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkDom);
            this.groupBox2.Controls.Add(this.chkSeg);
            this.groupBox2.Controls.Add(this.chkSab);
            this.groupBox2.Controls.Add(this.chkTer);
            this.groupBox2.Controls.Add(this.chkSex);
            this.groupBox2.Controls.Add(this.chkQua);
            this.groupBox2.Controls.Add(this.chkQui);
            this.groupBox2.Location = new System.Drawing.Point(10, 113);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(413, 55);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dias de trabalho";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(36, 13);
            this.cLabel1.TabIndex = 22;
            this.cLabel1.Text = "Grupo";
            // 
            // cxTxtGrupo
            // 
            this.cxTxtGrupo.Location = new System.Drawing.Point(139, 10);
            this.cxTxtGrupo.Name = "cxTxtGrupo";
            this.cxTxtGrupo.OnlyNumbers = false;
            this.cxTxtGrupo.ReadOnly = true;
            this.cxTxtGrupo.Size = new System.Drawing.Size(284, 20);
            this.cxTxtGrupo.TabIndex = 23;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(16, 199);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(92, 13);
            this.cLabel3.TabIndex = 25;
            this.cLabel3.Text = "Pontos de acesso";
            // 
            // nudNHorasDia
            // 
            this.nudNHorasDia.Location = new System.Drawing.Point(338, 89);
            this.nudNHorasDia.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudNHorasDia.Name = "nudNHorasDia";
            this.nudNHorasDia.ShowMoney = false;
            this.nudNHorasDia.Size = new System.Drawing.Size(85, 20);
            this.nudNHorasDia.TabIndex = 27;
            this.nudNHorasDia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(16, 92);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(179, 13);
            this.cLabel5.TabIndex = 26;
            this.cLabel5.Text = "Número de horas de trabalho por dia";
            // 
            // lvUtilizadorGrupoAcessos1
            // 
            this.lvUtilizadorGrupoAcessos1.AutoLoadRelatoriosContexto = false;
            this.lvUtilizadorGrupoAcessos1.CanClose = true;
            this.lvUtilizadorGrupoAcessos1.CanDelete = true;
            this.lvUtilizadorGrupoAcessos1.CanEdit = true;
            this.lvUtilizadorGrupoAcessos1.CanNew = true;
            this.lvUtilizadorGrupoAcessos1.HideApagar = false;
            this.lvUtilizadorGrupoAcessos1.HideEdit = false;
            this.lvUtilizadorGrupoAcessos1.HideFechar = false;
            this.lvUtilizadorGrupoAcessos1.HideNew = false;
            this.lvUtilizadorGrupoAcessos1.Icon = null;
            this.lvUtilizadorGrupoAcessos1.Location = new System.Drawing.Point(10, 215);
            this.lvUtilizadorGrupoAcessos1.Name = "lvUtilizadorGrupoAcessos1";
            this.lvUtilizadorGrupoAcessos1.NodeObject = null;
            this.lvUtilizadorGrupoAcessos1.Padding = new System.Windows.Forms.Padding(5);
            this.lvUtilizadorGrupoAcessos1.ParentObject = null;
            this.lvUtilizadorGrupoAcessos1.ShowButtons = true;
            this.lvUtilizadorGrupoAcessos1.ShowSearsh = true;
            this.lvUtilizadorGrupoAcessos1.Size = new System.Drawing.Size(413, 275);
            this.lvUtilizadorGrupoAcessos1.TabIndex = 24;
            this.lvUtilizadorGrupoAcessos1.Title = null;
            this.lvUtilizadorGrupoAcessos1.ToolStripVisible = false;
            // 
            // bRelogioMotivo
            // 
            this.bRelogioMotivo.AutoDisable = true;
            this.bRelogioMotivo.Hash = null;
            this.bRelogioMotivo.Icone = null;
            this.bRelogioMotivo.iconeSize = 16;
            this.bRelogioMotivo.Location = new System.Drawing.Point(197, 172);
            this.bRelogioMotivo.Name = "bRelogioMotivo";
            this.bRelogioMotivo.Size = new System.Drawing.Size(226, 21);
            this.bRelogioMotivo.TabIndex = 28;
            this.bRelogioMotivo.Text = "Falta Motivos";
            this.bRelogioMotivo.UseVisualStyleBackColor = true;
            this.bRelogioMotivo.Click += new System.EventHandler(this.bRelogioMotivo_Click);
            // 
            // ivHorariosUtilizadoresGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivHorariosUtilizadoresGrupo";
            this.Size = new System.Drawing.Size(444, 610);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxTempoTrabSeguido)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHorasDia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbGestorGrupo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudMaxTempoTrabSeguido;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkDom;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSab;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSex;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQui;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQua;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTer;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSeg;
        private System.Windows.Forms.GroupBox groupBox2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox cxTxtGrupo;
        private lvUtilizadorGrupoAcessos lvUtilizadorGrupoAcessos1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudNHorasDia;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CButton bRelogioMotivo;
    }
}
