namespace QuabeLor.SIGE3.Gestor.Documentos.Componetes
{
    partial class MioComboBoxWithRef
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
            this.txtRef = new QuabeLor.Forms.Common.MioTextBox();
            this.cmbObject = new QuabeLor.Forms.Common.MioComboBox();
            this.SuspendLayout();
            // 
            // txtRef
            // 
            this.txtRef.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRef.Location = new System.Drawing.Point(1, 2);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(44, 20);
            this.txtRef.TabIndex = 0;
            // 
            // cmbObject
            // 
            this.cmbObject.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmbObject.FormattingEnabled = true;
            this.cmbObject.Location = new System.Drawing.Point(51, 2);
            this.cmbObject.Name = "cmbObject";
            this.cmbObject.Size = new System.Drawing.Size(95, 21);
            this.cmbObject.TabIndex = 1;
            // 
            // MioComboBoxWithRef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbObject);
            this.Controls.Add(this.txtRef);
            this.Name = "MioComboBoxWithRef";
            this.Size = new System.Drawing.Size(149, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioTextBox txtRef;
        private QuabeLor.Forms.Common.MioComboBox cmbObject;


    }
}
