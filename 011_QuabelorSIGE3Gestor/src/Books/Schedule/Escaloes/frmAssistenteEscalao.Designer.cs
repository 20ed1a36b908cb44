namespace QuabeLor.SIGE3.Gestor.Books.Schedule.Escaloes
{
    partial class frmAssistenteEscalao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssistenteEscalao));
            this.tbPreco = new QuabeLor.Forms.Common.MioTextBox();
            this.cbEscalao = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbPreco
            // 
            this.tbPreco.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Money;
            this.tbPreco.DecimalPlaces = 2;
            this.tbPreco.HasSearchDelay = false;
            this.tbPreco.HourFormat = "";
            this.tbPreco.Location = new System.Drawing.Point(61, 49);
            this.tbPreco.Name = "tbPreco";
            this.tbPreco.Size = new System.Drawing.Size(75, 20);
            this.tbPreco.TabIndex = 22;
            this.tbPreco.Text = "0,00€";
            this.tbPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbEscalao
            // 
            this.cbEscalao.AutoSort = true;
            this.cbEscalao.DoNotTranslate = true;
            this.cbEscalao.DoNotTranslateEnums = true;
            this.cbEscalao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEscalao.FormattingEnabled = true;
            this.cbEscalao.IsTranslated = false;
            this.cbEscalao.Location = new System.Drawing.Point(61, 22);
            this.cbEscalao.Name = "cbEscalao";
            this.cbEscalao.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbEscalao.ShowSearchToolTip = true;
            this.cbEscalao.Size = new System.Drawing.Size(229, 21);
            this.cbEscalao.Sorter = null;
            this.cbEscalao.TabIndex = 20;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(8, 52);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(48, 13);
            this.mioLabel1.TabIndex = 18;
            this.mioLabel1.Text = "Preço";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(4, 26);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(51, 13);
            this.mioLabel8.TabIndex = 19;
            this.mioLabel8.Text = "Escalão";
            this.mioLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(7, 92);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(283, 46);
            this.mioGroupBox1.TabIndex = 23;
            this.mioGroupBox1.TabStop = false;
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Button;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(120, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Imprimir;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Button;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(201, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // frmAssistenteEscalao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 146);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.tbPreco);
            this.Controls.Add(this.cbEscalao);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.mioLabel8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAssistenteEscalao";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Assistente de Escalão";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioTextBox tbPreco;
        private QuabeLor.Forms.Common.MioComboBox cbEscalao;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Common.MioBotao botCancel;
    }
}
