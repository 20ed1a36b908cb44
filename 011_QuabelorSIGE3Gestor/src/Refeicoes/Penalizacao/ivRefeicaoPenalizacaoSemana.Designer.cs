namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
    using QuabeLor.Business.RefeicaoPenalizacoes;
    using QuabeLor.Forms.NewForms;

    public partial class ivRefeicaoPenalizacaoSemana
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.chkSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.chkQui);
            this.panel1.Controls.Add(this.chkSex);
            this.panel1.Controls.Add(this.chkQua);
            this.panel1.Controls.Add(this.chkTer);
            this.panel1.Controls.Add(this.chkSeg);
            this.panel1.Controls.Add(this.cmbUtilizador);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Size = new System.Drawing.Size(432, 182);
            //
            // cLabel2
            //
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(26, 30);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(50, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Utilizador";
            //
            // cmbUtilizador
            //
            this.cmbUtilizador.AutoSort = true;
            this.cmbUtilizador.CanHaveNull = false;
            this.cmbUtilizador.ConstrutorVazio = false;
            this.cmbUtilizador.DisableSearch = false;
            this.cmbUtilizador.FormattingEnabled = true;
            this.cmbUtilizador.InListRefresh = false;
            this.cmbUtilizador.Location = new System.Drawing.Point(111, 27);
            this.cmbUtilizador.Name = "cmbUtilizador";
            this.cmbUtilizador.NullName = "Nenhum";
            this.cmbUtilizador.Size = new System.Drawing.Size(290, 21);
            this.cmbUtilizador.TabIndex = 3;
            //
            // chkSeg
            //
            this.chkSeg.AutoSize = true;
            this.chkSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg.Location = new System.Drawing.Point(111, 66);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.Size = new System.Drawing.Size(69, 17);
            this.chkSeg.TabIndex = 5;
            this.chkSeg.Text = "Segunda";
            this.chkSeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg.UseVisualStyleBackColor = true;
            //
            // chkTer
            //
            this.chkTer.AutoSize = true;
            this.chkTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer.Location = new System.Drawing.Point(224, 66);
            this.chkTer.Name = "chkTer";
            this.chkTer.Size = new System.Drawing.Size(54, 17);
            this.chkTer.TabIndex = 6;
            this.chkTer.Text = "Terca";
            this.chkTer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer.UseVisualStyleBackColor = true;
            //
            // chkQua
            //
            this.chkQua.AutoSize = true;
            this.chkQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua.Location = new System.Drawing.Point(122, 104);
            this.chkQua.Name = "chkQua";
            this.chkQua.Size = new System.Drawing.Size(58, 17);
            this.chkQua.TabIndex = 7;
            this.chkQua.Text = "Quarta";
            this.chkQua.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua.UseVisualStyleBackColor = true;
            //
            // chkQui
            //
            this.chkQui.AutoSize = true;
            this.chkQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui.Location = new System.Drawing.Point(221, 104);
            this.chkQui.Name = "chkQui";
            this.chkQui.Size = new System.Drawing.Size(57, 17);
            this.chkQui.TabIndex = 9;
            this.chkQui.Text = "Quinta";
            this.chkQui.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui.UseVisualStyleBackColor = true;
            //
            // chkSex
            //
            this.chkSex.AutoSize = true;
            this.chkSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex.Location = new System.Drawing.Point(127, 142);
            this.chkSex.Name = "chkSex";
            this.chkSex.Size = new System.Drawing.Size(53, 17);
            this.chkSex.TabIndex = 8;
            this.chkSex.Text = "Sexta";
            this.chkSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex.UseVisualStyleBackColor = true;
            //
            // ivRefeicaoPenalizacaoSemana
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRefeicaoPenalizacaoSemana";
            this.Size = new System.Drawing.Size(442, 272);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQui;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSex;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQua;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTer;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSeg;

        #endregion
    }
}
