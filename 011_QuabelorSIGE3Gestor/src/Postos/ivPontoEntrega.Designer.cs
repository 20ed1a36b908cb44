using QuabeLor.Forms.NewForms;
namespace QuabeLor.SIGE3.Gestor.Postos
{
    partial class ivPontoEntrega
    {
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbDisponivelPortal = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbDisponivelPortal);
            this.panel1.Controls.Add(this.tbDescricao);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(352, 104);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.label1.Location = new System.Drawing.Point(16, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Descrição";
            // 
            // tbDescricao
            // 
            this.tbDescricao.Location = new System.Drawing.Point(84, 25);
            this.tbDescricao.Name = "tbDescricao";
            this.tbDescricao.OnlyNumbers = false;
            this.tbDescricao.Size = new System.Drawing.Size(241, 20);
            this.tbDescricao.TabIndex = 1;
            // 
            // cbDisponivelPortal
            // 
            this.cbDisponivelPortal.AutoSize = true;
            this.cbDisponivelPortal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbDisponivelPortal.Location = new System.Drawing.Point(219, 67);
            this.cbDisponivelPortal.Name = "cbDisponivelPortal";
            this.cbDisponivelPortal.Size = new System.Drawing.Size(106, 17);
            this.cbDisponivelPortal.TabIndex = 2;
            this.cbDisponivelPortal.Text = "Disponível portal";
            this.cbDisponivelPortal.UseVisualStyleBackColor = true;
            // 
            // ivPontoEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPontoEntrega";
            this.Size = new System.Drawing.Size(362, 194);
            this.Title = "Ponto Entrega";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbDisponivelPortal;
    }
}
