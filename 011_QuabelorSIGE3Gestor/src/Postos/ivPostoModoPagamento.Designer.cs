using QuabeLor.Forms.NewForms;
namespace QuabeLor.SIGE3.Gestor.Postos
{
    partial class ivPostoModoPagamento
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
            this.cmbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblEntidade = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbEntidade);
            this.panel1.Controls.Add(this.lblEntidade);
            this.panel1.Location = new System.Drawing.Point(9, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(475, 102);
            // 
            // cmbEntidade
            // 
            this.cmbEntidade.AutoSort = true;
            this.cmbEntidade.CanHaveNull = false;
            this.cmbEntidade.ConstrutorVazio = false;
            this.cmbEntidade.DisableSearch = false;
            this.cmbEntidade.FormattingEnabled = true;
            this.cmbEntidade.InListRefresh = false;
            this.cmbEntidade.Location = new System.Drawing.Point(180, 38);
            this.cmbEntidade.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEntidade.Name = "cmbEntidade";
            this.cmbEntidade.NullName = null;
            this.cmbEntidade.Size = new System.Drawing.Size(281, 24);
            this.cmbEntidade.TabIndex = 7;
            // 
            // lblEntidade
            // 
            this.lblEntidade.AutoSize = true;
            this.lblEntidade.Location = new System.Drawing.Point(17, 42);
            this.lblEntidade.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEntidade.Name = "lblEntidade";
            this.lblEntidade.Size = new System.Drawing.Size(119, 17);
            this.lblEntidade.TabIndex = 6;
            this.lblEntidade.Text = "Modo Pagamento";
            // 
            // ivPostoModoPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "ivPostoModoPagamento";
            this.Padding = new System.Windows.Forms.Padding(9, 0, 9, 7);
            this.Size = new System.Drawing.Size(493, 208);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEntidade;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblEntidade;
    }
}
