namespace Quabelor.SIGE3.Gestor
{
    partial class ivProfileAction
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxGroup = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbxDisponivel = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cbxCrud = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.rbView = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.rbFull = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Controls.Add(this.cbxGroup);
            this.panel1.Controls.Add(this.txtDescricao);
            this.panel1.Controls.Add(this.lbNome);
            this.panel1.Controls.Add(this.cbxDisponivel);
            this.panel1.Controls.Add(this.cbxCrud);
            this.panel1.Size = new System.Drawing.Size(286, 154);
            // 
            // cbxGroup
            // 
            this.cbxGroup.AutoSize = true;
            this.cbxGroup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxGroup.Enabled = false;
            this.cbxGroup.Location = new System.Drawing.Point(69, 60);
            this.cbxGroup.Name = "cbxGroup";
            this.cbxGroup.Size = new System.Drawing.Size(55, 17);
            this.cbxGroup.TabIndex = 9;
            this.cbxGroup.Text = "Grupo";
            this.cbxGroup.UseVisualStyleBackColor = true;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Enabled = false;
            this.txtDescricao.Location = new System.Drawing.Point(18, 34);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.OnlyNumbers = false;
            this.txtDescricao.Size = new System.Drawing.Size(254, 20);
            this.txtDescricao.TabIndex = 8;
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Enabled = false;
            this.lbNome.Location = new System.Drawing.Point(14, 11);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(35, 13);
            this.lbNome.TabIndex = 7;
            this.lbNome.Text = "Nome";
            // 
            // cbxDisponivel
            // 
            this.cbxDisponivel.AutoSize = true;
            this.cbxDisponivel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxDisponivel.Enabled = false;
            this.cbxDisponivel.Location = new System.Drawing.Point(132, 60);
            this.cbxDisponivel.Name = "cbxDisponivel";
            this.cbxDisponivel.Size = new System.Drawing.Size(77, 17);
            this.cbxDisponivel.TabIndex = 6;
            this.cbxDisponivel.Text = "Disponível";
            this.cbxDisponivel.UseVisualStyleBackColor = true;
            // 
            // cbxCrud
            // 
            this.cbxCrud.AutoSize = true;
            this.cbxCrud.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxCrud.Enabled = false;
            this.cbxCrud.Location = new System.Drawing.Point(215, 60);
            this.cbxCrud.Name = "cbxCrud";
            this.cbxCrud.Size = new System.Drawing.Size(57, 17);
            this.cbxCrud.TabIndex = 5;
            this.cbxCrud.Text = "CRUD";
            this.cbxCrud.UseVisualStyleBackColor = true;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.rbView);
            this.cGroupBox1.Controls.Add(this.rbFull);
            this.cGroupBox1.Location = new System.Drawing.Point(17, 82);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(255, 59);
            this.cGroupBox1.TabIndex = 10;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Permissões";
            // 
            // rbView
            // 
            this.rbView.AutoSize = true;
            this.rbView.Location = new System.Drawing.Point(22, 24);
            this.rbView.Name = "rbView";
            this.rbView.Size = new System.Drawing.Size(57, 17);
            this.rbView.TabIndex = 1;
            this.rbView.TabStop = true;
            this.rbView.Text = "Só Ver";
            this.rbView.UseVisualStyleBackColor = true;
            this.rbView.CheckedChanged += new System.EventHandler(this.rbFull_CheckedChanged);
            // 
            // rbFull
            // 
            this.rbFull.AutoSize = true;
            this.rbFull.Location = new System.Drawing.Point(136, 24);
            this.rbFull.Name = "rbFull";
            this.rbFull.Size = new System.Drawing.Size(80, 17);
            this.rbFull.TabIndex = 0;
            this.rbFull.TabStop = true;
            this.rbFull.Text = "Ver e Editar";
            this.rbFull.UseVisualStyleBackColor = true;
            this.rbFull.CheckedChanged += new System.EventHandler(this.rbFull_CheckedChanged);
            // 
            // ivProfileAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivProfileAction";
            this.Size = new System.Drawing.Size(296, 244);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxCrud;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxGroup;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbxDisponivel;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbView;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbFull;

        #endregion
    }
}
