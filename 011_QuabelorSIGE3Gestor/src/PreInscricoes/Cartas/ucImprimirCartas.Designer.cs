namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas
{
    partial class ucImprimirCartas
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
            this.cbImprimirCarta = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.cbDestinatario = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.SuspendLayout();
            // 
            // cbImprimirCarta
            // 
            this.cbImprimirCarta.AutoSort = true;
            this.cbImprimirCarta.DoNotTranslate = false;
            this.cbImprimirCarta.DoNotTranslateEnums = false;
            this.cbImprimirCarta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImprimirCarta.FormattingEnabled = true;
            this.cbImprimirCarta.IsTranslated = false;
            this.cbImprimirCarta.Location = new System.Drawing.Point(84, 18);
            this.cbImprimirCarta.Name = "cbImprimirCarta";
            this.cbImprimirCarta.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbImprimirCarta.ShowSearchToolTip = true;
            this.cbImprimirCarta.Size = new System.Drawing.Size(208, 21);
            this.cbImprimirCarta.TabIndex = 20;
            this.cbImprimirCarta.SelectedIndexChanged += new System.EventHandler(this.cbImprimirCarta_SelectedIndexChanged);
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(15, 21);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(35, 13);
            this.mioLabel3.TabIndex = 19;
            this.mioLabel3.Text = "Carta:";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(15, 63);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(66, 13);
            this.mioLabel1.TabIndex = 22;
            this.mioLabel1.Text = "Destinatário:";
            // 
            // cbDestinatario
            // 
            this.cbDestinatario.CanHaveNull = true;
            this.cbDestinatario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDestinatario.FormattingEnabled = true;
            this.cbDestinatario.Location = new System.Drawing.Point(84, 60);
            this.cbDestinatario.Name = "cbDestinatario";
            this.cbDestinatario.Size = new System.Drawing.Size(207, 21);
            this.cbDestinatario.TabIndex = 23;
            // 
            // ucImprimirCartas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbDestinatario);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.cbImprimirCarta);
            this.Controls.Add(this.mioLabel3);
            this.Name = "ucImprimirCartas";
            this.Size = new System.Drawing.Size(314, 94);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioComboBox cbImprimirCarta;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbDestinatario;
   }
}
