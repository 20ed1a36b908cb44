namespace QuabeLor.SIGE3.Gestor.CarregamentosSocial {
    partial class lvFechoCaixa {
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
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(9, 542);
			this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.groupBox1.Size = new System.Drawing.Size(849, 66);
			// 
			// Filter
			// 
			this.Filter.Location = new System.Drawing.Point(9, 32);
			this.Filter.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Filter.Size = new System.Drawing.Size(849, 34);
			// 
			// lvFechoCaixa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Name = "lvFechoCaixa";
			this.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
			this.Size = new System.Drawing.Size(867, 615);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #endregion

    }
}
