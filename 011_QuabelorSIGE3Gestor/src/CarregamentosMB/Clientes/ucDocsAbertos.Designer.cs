namespace QuabeLor.SIGE3.Gestor.CarregamentosMB.Clientes {
    partial class frmDocsAbertos {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Windows Forms

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.ucDocsAbertos1 = new QuabeLor.SIGE3.Gestor.CarregamentosMB.Clientes.ucDocsAbertos();
            this.SuspendLayout();
            // 
            // ucDocsAbertos1
            // 
            this.ucDocsAbertos1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucDocsAbertos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDocsAbertos1.Location = new System.Drawing.Point(0, 0);
            this.ucDocsAbertos1.Name = "ucDocsAbertos1";
            this.ucDocsAbertos1.Size = new System.Drawing.Size(554, 385);
            this.ucDocsAbertos1.TabIndex = 0;
            // 
            // frmDocsAbertos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 385);
            this.Controls.Add(this.ucDocsAbertos1);
            this.Name = "frmExemplos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exemplos";
            this.ResumeLayout(false);

        }

        #endregion

        private ucDocsAbertos ucDocsAbertos1;
    }

    partial class ucDocsAbertos {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
