namespace QuabeLor.SIGE3.Gestor.CarregamentosSocial {
    partial class lvDocumento {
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
			this.groupBox1.Location = new System.Drawing.Point(5, 491);
			this.groupBox1.Size = new System.Drawing.Size(790, 54);
			// 
			// Filter
			// 
			this.Filter.Size = new System.Drawing.Size(790, 28);
			// 
			// lvDocumento
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "lvDocumento";
			this.Size = new System.Drawing.Size(800, 550);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #endregion

    }
}
