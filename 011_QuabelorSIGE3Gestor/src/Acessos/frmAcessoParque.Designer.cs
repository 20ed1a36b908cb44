namespace QuabeLor.SIGE3.Gestor.Acessos
{
    partial class frmAcessoParque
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modificar 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcessoParque));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbdata = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbPesquisar = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.dpFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.Lista = new QuabeLor.SIGE3.Gestor.Acessos.lvAcessoParque();
            this.panel1.SuspendLayout();
            this.gbdata.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbdata);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(473, 61);
            this.panel1.TabIndex = 2;
            // 
            // gbdata
            // 
            this.gbdata.Controls.Add(this.cbPesquisar);
            this.gbdata.Controls.Add(this.dpFim);
            this.gbdata.Controls.Add(this.cLabel2);
            this.gbdata.Controls.Add(this.cLabel1);
            this.gbdata.Controls.Add(this.dpInicio);
            this.gbdata.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbdata.Location = new System.Drawing.Point(0, 0);
            this.gbdata.Name = "gbdata";
            this.gbdata.Size = new System.Drawing.Size(473, 58);
            this.gbdata.TabIndex = 2;
            this.gbdata.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Lista);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 61);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(473, 285);
            this.panel2.TabIndex = 3;
            // 
            // cbPesquisar
            // 
            this.cbPesquisar.AutoDisable = true;
            this.cbPesquisar.Location = new System.Drawing.Point(336, 19);
            this.cbPesquisar.Name = "cbPesquisar";
            this.cbPesquisar.Size = new System.Drawing.Size(92, 23);
            this.cbPesquisar.TabIndex = 4;
            this.cbPesquisar.Text = "Pesquisar";
            this.cbPesquisar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbPesquisar.UseVisualStyleBackColor = true;
            this.cbPesquisar.Click += new System.EventHandler(this.cbPesquisar_Click);
            // 
            // dpFim
            // 
            this.dpFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpFim.Location = new System.Drawing.Point(217, 21);
            this.dpFim.Name = "dpFim";
            this.dpFim.NullToToday = true;
            this.dpFim.Size = new System.Drawing.Size(77, 20);
            this.dpFim.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(198, 24);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(13, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "a";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(43, 24);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(66, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Intervalo de ";
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpInicio.Location = new System.Drawing.Point(115, 21);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.NullToToday = true;
            this.dpInicio.Size = new System.Drawing.Size(77, 20);
            this.dpInicio.TabIndex = 0;
            // 
            // Lista
            // 
            this.Lista.CanDelete = false;
            this.Lista.CanEdit = false;
            this.Lista.CanNew = false;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.HideFechar = true;
            this.Lista.HideApagar = true;
            this.Lista.HideEdit = true;
            this.Lista.HideNew = true;
            this.Lista.Icon = null;
            this.Lista.Location = new System.Drawing.Point(0, 0);
            this.Lista.Name = "Lista";
            this.Lista.Padding = new System.Windows.Forms.Padding(5);
            this.Lista.ShowButtons = true;
            this.Lista.Size = new System.Drawing.Size(473, 485);
            this.Lista.TabIndex = 0;
            this.Lista.Title = "Entradas sem Cartão";
            // 
            // frmAcessoParque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 546);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEntradaSemCartao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parque de estacionamento";
            this.panel1.ResumeLayout(false);
            this.gbdata.ResumeLayout(false);
            this.gbdata.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbdata;
        private QuabeLor.Forms.NewForms.CommonControls.CButton cbPesquisar;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dpFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dpInicio;
        private System.Windows.Forms.Panel panel2;
        private lvAcessoParque Lista;
    }
}
