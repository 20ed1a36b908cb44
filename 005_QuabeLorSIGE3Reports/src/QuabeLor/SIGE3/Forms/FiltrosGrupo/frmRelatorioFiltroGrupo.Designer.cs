namespace QuabeLor.SIGE3.Reports.FiltrosGrupo
{
    partial class frmRelatorioFiltroGrupo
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioFiltroGrupo)) ;
			this.ucRelatorioFiltroGrupo1 = new ucRelatorioFiltroGrupo() ;
			this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox() ;
			this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao() ;
			this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao() ;
			this.mioGroupBox2.SuspendLayout() ;
			this.SuspendLayout() ;
			// 
			// ucRelatorioFiltroGrupo1
			// 
			this.ucRelatorioFiltroGrupo1.Location = new System.Drawing.Point(-1, 0) ;
			this.ucRelatorioFiltroGrupo1.Name = "ucRelatorioFiltroGrupo1" ;
			this.ucRelatorioFiltroGrupo1.RelatorioFiltroGrupos = null ;
			this.ucRelatorioFiltroGrupo1.Size = new System.Drawing.Size(264, 61) ;
			this.ucRelatorioFiltroGrupo1.TabIndex = 0 ;
			this.ucRelatorioFiltroGrupo1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.Insert ;
			// 
			// mioGroupBox2
			// 
			this.mioGroupBox2.Controls.Add(this.mioBotao2) ;
			this.mioGroupBox2.Controls.Add(this.mioBotao1) ;
			this.mioGroupBox2.DoNotTranslate = false ;
			this.mioGroupBox2.Location = new System.Drawing.Point(3, 64) ;
			this.mioGroupBox2.Name = "mioGroupBox2" ;
			this.mioGroupBox2.Size = new System.Drawing.Size(267, 46) ;
			this.mioGroupBox2.TabIndex = 1 ;
			this.mioGroupBox2.TabStop = false ;
			// 
			// mioBotao2
			// 
			this.mioBotao2.CommandKey = "" ;
			this.mioBotao2.DefaultButton = true ;
			this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.OK ;
			this.mioBotao2.Enabled2 = true ;
			this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal ;
			this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone"))) ;
			this.mioBotao2.IconKey = null ;
			this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image"))) ;
			this.mioBotao2.IsTranslated = false ;
			this.mioBotao2.Location = new System.Drawing.Point(89, 12) ;
			this.mioBotao2.Name = "mioBotao2" ;
			this.mioBotao2.ShortcutText = "" ;
			this.mioBotao2.ShowShortcut = false ;
			this.mioBotao2.Size = new System.Drawing.Size(75, 28) ;
			this.mioBotao2.TabIndex = 0 ;
			this.mioBotao2.Text = "Ok" ;
			this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText ;
			this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.OK ;
			this.mioBotao2.UseVisualStyleBackColor = true ;
			this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click) ;
			// 
			// mioBotao1
			// 
			this.mioBotao1.CommandKey = "" ;
			this.mioBotao1.DefaultButton = false ;
			this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel ;
			this.mioBotao1.Enabled2 = true ;
			this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal ;
			this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone"))) ;
			this.mioBotao1.IconKey = null ;
			this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image"))) ;
			this.mioBotao1.IsTranslated = false ;
			this.mioBotao1.Location = new System.Drawing.Point(183, 12) ;
			this.mioBotao1.Name = "mioBotao1" ;
			this.mioBotao1.ShortcutText = "" ;
			this.mioBotao1.ShowShortcut = false ;
			this.mioBotao1.Size = new System.Drawing.Size(75, 28) ;
			this.mioBotao1.TabIndex = 1 ;
			this.mioBotao1.Text = "Cancelar" ;
			this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText ;
			this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar ;
			this.mioBotao1.UseVisualStyleBackColor = true ;
			// 
			// frmRelatorioFiltroGrupo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F) ;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font ;
			this.ClientSize = new System.Drawing.Size(278, 115) ;
			this.Controls.Add(this.mioGroupBox2) ;
			this.Controls.Add(this.ucRelatorioFiltroGrupo1) ;
			this.Name = "frmRelatorioFiltroGrupo" ;
			this.Text = "RelatorioFiltroGrupos" ;
			this.mioGroupBox2.ResumeLayout(false) ;
			this.ResumeLayout(false) ;

        }

        #endregion

        private ucRelatorioFiltroGrupo ucRelatorioFiltroGrupo1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;


    }
}
