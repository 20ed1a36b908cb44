namespace QuabeLor.SIGE3.Gestor.Acessos
{
    partial class frmUtilizadoresDentro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUtilizadoresDentro));
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioPrint = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.Grid = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UtilizadoresDentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            //
            // mioBotao1
            //
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = ((long)(0));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.mioBotao1.Hash = "Ok";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(268, 13);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(111, 27);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.OK;
            this.mioBotao1.UseVisualStyleBackColor = true;
            //
            // mioGroupBox1
            //
            this.mioGroupBox1.Controls.Add(this.mioPrint);
            this.mioGroupBox1.Controls.Add(this.mioBotao2);
            this.mioGroupBox1.Controls.Add(this.mioBotao1);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 301);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(399, 46);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            //
            // mioPrint
            //
            this.mioPrint.CheckPermission = true;
            this.mioPrint.CommandID = ((long)(0));
            this.mioPrint.CommandKey = "";
            this.mioPrint.DefaultButton = false;
            this.mioPrint.Enabled2 = true;
            this.mioPrint.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.mioPrint.Hash = null;
            this.mioPrint.Icone = ((System.Drawing.Icon)(resources.GetObject("mioPrint.Icone")));
            this.mioPrint.IconKey = null;
            this.mioPrint.Image = ((System.Drawing.Image)(resources.GetObject("mioPrint.Image")));
            this.mioPrint.IsTranslated = false;
            this.mioPrint.Location = new System.Drawing.Point(34, 13);
            this.mioPrint.Name = "mioPrint";
            this.mioPrint.ShortcutText = "";
            this.mioPrint.ShowShortcut = false;
            this.mioPrint.Size = new System.Drawing.Size(111, 27);
            this.mioPrint.TabIndex = 1;
            this.mioPrint.Text = "Imprimir";
            this.mioPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioPrint.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Standard;
            this.mioPrint.UseVisualStyleBackColor = true;
            this.mioPrint.Click += new System.EventHandler(this.mioPrint_Click);
            //
            // mioBotao2
            //
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = ((long)(0));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = true;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.mioBotao2.Hash = "";
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(151, 13);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(111, 27);
            this.mioBotao2.TabIndex = 0;
            this.mioBotao2.Text = "Pesquisa";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Standard;
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            //
            // Grid
            //
            this.Grid.ActualRecordSTR = "Registo Atual:";
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Local,
            this.UtilizadoresDentro});
            this.Grid.DataBindList = null;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Top;
            this.Grid.DoNotTranslate = false;
            this.Grid.DoNotTranslateEnums = false;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Grid.FoundRecordsSTR = "Registos encontrados:";
            this.Grid.HasMouseOverStyle = true;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Grid.Name = "Grid";
            this.Grid.NoRecordsSTR = "Sem registos";
            this.Grid.ReadOnly = true;
            this.Grid.RecordsFound = 0;
            this.Grid.RowHeadersVisible = false;
            this.Grid.SearchBuffer = "";
            this.Grid.SearchColumnSTR = "Coluna Pesquisa:";
            this.Grid.SearchCriteriaSTR = "Critério Pesquisa:";
            this.Grid.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Show_integrated_search = true;
            this.Grid.ShowOnlyFoundRecords = false;
            this.Grid.ShowWaitingText = false;
            this.Grid.Size = new System.Drawing.Size(399, 175);
            this.Grid.TabIndex = 2;
            this.Grid.TotalRecordsSTR = "Total Registos:";
            this.Grid.WaitingText = "Por favor aguarde......";
            //
            // Local
            //
            this.Local.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Local.DataPropertyName = "Nome";
            this.Local.FillWeight = 75F;
            this.Local.HeaderText = "Local";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            //
            // UtilizadoresDentro
            //
            this.UtilizadoresDentro.DataPropertyName = "UtilizadoresDentro";
            this.UtilizadoresDentro.FillWeight = 40F;
            this.UtilizadoresDentro.HeaderText = "Utilizadores Dentro";
            this.UtilizadoresDentro.Name = "UtilizadoresDentro";
            this.UtilizadoresDentro.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn1
            //
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Local";
            this.dataGridViewTextBoxColumn1.FillWeight = 60F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Local";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn2
            //
            this.dataGridViewTextBoxColumn2.DataPropertyName = "UtilizadoresDentro";
            this.dataGridViewTextBoxColumn2.FillWeight = 10F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Utilizadores Dentro";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 36;
            //
            // frmUtilizadoresDentro
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 347);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.Grid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUtilizadoresDentro";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Utilizadores Dentro";
            this.mioGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Data.MioDataGridSearch Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Local;
        private System.Windows.Forms.DataGridViewTextBoxColumn UtilizadoresDentro;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioPrint;
    }
}
