namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas
{
    partial class frmTabelaDinamicas
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucTabelaDinamicas1 = new QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.ucTabelaDinamicas();
            this.SuspendLayout();
            // 
            // ucTabelaDinamicas1
            // 
            this.ucTabelaDinamicas1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucTabelaDinamicas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTabelaDinamicas1.Location = new System.Drawing.Point(0, 0);
            this.ucTabelaDinamicas1.Name = "ucTabelaDinamicas1";
            this.ucTabelaDinamicas1.Size = new System.Drawing.Size(524, 369);
            this.ucTabelaDinamicas1.TabIndex = 0;
            // 
            // frmTabelaDinamicas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucTabelaDinamicas1);
            this.Name = "frmTabelasDinamicas";
            this.Text = "Tabelas Dinamicas";
            this.ResumeLayout(false);

        }

        #endregion

        private ucTabelaDinamicas ucTabelaDinamicas1;
    }
}
