namespace QuabeLor.SIGE3.Gestor.Carregamentos
{
    partial class frmModoPagamento
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModoPagamento));
            this.cbModoPagamento = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.txtTotal = new QuabeLor.Forms.Common.MioTextBox();
            this.txtValor = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtTroco = new QuabeLor.Forms.Common.MioTextBox();
            this.txtNumCheque = new QuabeLor.Forms.Common.MioTextBox();
            this.lblTotal = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblValor = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblTroco = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblNumCheque = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLblBanco = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCBoxBanco = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblTPA = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cBoxTPA = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblContaBancaria = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cBoxContaBancaria = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbModoPagamento
            // 
            this.cbModoPagamento.AutoSort = true;
            this.cbModoPagamento.CanHaveNull = false;
            this.cbModoPagamento.ConstrutorVazio = false;
            this.cbModoPagamento.DisableSearch = false;
            this.cbModoPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModoPagamento.FormattingEnabled = true;
            this.cbModoPagamento.InListRefresh = false;
            this.cbModoPagamento.Location = new System.Drawing.Point(132, 47);
            this.cbModoPagamento.Name = "cbModoPagamento";
            this.cbModoPagamento.NullName = "Nenhum";
            this.cbModoPagamento.Size = new System.Drawing.Size(159, 21);
            this.cbModoPagamento.TabIndex = 1;
            // 
            // txtTotal
            // 
            this.txtTotal.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Money;
            this.txtTotal.DecimalPlaces = 2;
            this.txtTotal.HasSearchDelay = false;
            this.txtTotal.HourFormat = "HH:MM";
            this.txtTotal.Location = new System.Drawing.Point(132, 15);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(159, 20);
            this.txtTotal.TabIndex = 2;
            this.txtTotal.Text = "0,00€";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(132, 157);
            this.txtValor.Name = "txtValor";
            this.txtValor.OnlyNumbers = false;
            this.txtValor.Size = new System.Drawing.Size(159, 20);
            this.txtValor.TabIndex = 3;
            this.txtValor.Text = "0,00€";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTroco
            // 
            this.txtTroco.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Money;
            this.txtTroco.DecimalPlaces = 2;
            this.txtTroco.Enabled = false;
            this.txtTroco.HasSearchDelay = false;
            this.txtTroco.HourFormat = "HH:MM";
            this.txtTroco.Location = new System.Drawing.Point(132, 157);
            this.txtTroco.Name = "txtTroco";
            this.txtTroco.ReadOnly = true;
            this.txtTroco.Size = new System.Drawing.Size(159, 20);
            this.txtTroco.TabIndex = 4;
            this.txtTroco.Text = "0,00€";
            this.txtTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumCheque
            // 
            this.txtNumCheque.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtNumCheque.DecimalPlaces = 2;
            this.txtNumCheque.HasSearchDelay = false;
            this.txtNumCheque.HourFormat = "HH:MM";
            this.txtNumCheque.Location = new System.Drawing.Point(132, 121);
            this.txtNumCheque.Name = "txtNumCheque";
            this.txtNumCheque.Size = new System.Drawing.Size(159, 20);
            this.txtNumCheque.TabIndex = 5;
            this.txtNumCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(13, 18);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "Total";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(13, 161);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 7;
            this.lblValor.Text = "Valor";
            // 
            // lblTroco
            // 
            this.lblTroco.AutoSize = true;
            this.lblTroco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTroco.Location = new System.Drawing.Point(13, 161);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Size = new System.Drawing.Size(35, 13);
            this.lblTroco.TabIndex = 8;
            this.lblTroco.Text = "Troco";
            // 
            // lblNumCheque
            // 
            this.lblNumCheque.AutoSize = true;
            this.lblNumCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumCheque.Location = new System.Drawing.Point(13, 125);
            this.lblNumCheque.Name = "lblNumCheque";
            this.lblNumCheque.Size = new System.Drawing.Size(44, 13);
            this.lblNumCheque.TabIndex = 9;
            this.lblNumCheque.Text = "Cheque";
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(3, 186);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(294, 46);
            this.mioGroupBox2.TabIndex = 10;
            this.mioGroupBox2.TabStop = false;
            // 
            // botOk
            // 
            this.botOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.botOk.CheckPermission = true;
            this.botOk.CommandID = ((long)(0));
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botOk.Hash = "Ok";
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(133, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            this.botOk.Click += new System.EventHandler(this.botOk_Click);
            // 
            // botCancel
            // 
            this.botCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(215, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cLabel1.Location = new System.Drawing.Point(13, 50);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(105, 13);
            this.cLabel1.TabIndex = 11;
            this.cLabel1.Text = "Modo de pagamento";
            // 
            // cLblBanco
            // 
            this.cLblBanco.AutoSize = true;
            this.cLblBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cLblBanco.Location = new System.Drawing.Point(13, 89);
            this.cLblBanco.Name = "cLblBanco";
            this.cLblBanco.Size = new System.Drawing.Size(38, 13);
            this.cLblBanco.TabIndex = 7;
            this.cLblBanco.Text = "Banco";
            this.cLblBanco.Visible = false;
            // 
            // cCBoxBanco
            // 
            this.cCBoxBanco.AutoSort = true;
            this.cCBoxBanco.CanHaveNull = false;
            this.cCBoxBanco.ConstrutorVazio = false;
            this.cCBoxBanco.DisableSearch = true;
            this.cCBoxBanco.FormattingEnabled = true;
            this.cCBoxBanco.InListRefresh = false;
            this.cCBoxBanco.Location = new System.Drawing.Point(132, 85);
            this.cCBoxBanco.Name = "cCBoxBanco";
            this.cCBoxBanco.NullName = "";
            this.cCBoxBanco.Size = new System.Drawing.Size(159, 21);
            this.cCBoxBanco.TabIndex = 12;
            this.cCBoxBanco.Visible = false;
            // 
            // lblTPA
            // 
            this.lblTPA.AutoSize = true;
            this.lblTPA.Location = new System.Drawing.Point(13, 89);
            this.lblTPA.Name = "lblTPA";
            this.lblTPA.Size = new System.Drawing.Size(28, 13);
            this.lblTPA.TabIndex = 13;
            this.lblTPA.Text = "TPA";
            // 
            // cBoxTPA
            // 
            this.cBoxTPA.AutoSort = true;
            this.cBoxTPA.CanHaveNull = false;
            this.cBoxTPA.ConstrutorVazio = false;
            this.cBoxTPA.DisableSearch = false;
            this.cBoxTPA.FormattingEnabled = true;
            this.cBoxTPA.InListRefresh = false;
            this.cBoxTPA.Location = new System.Drawing.Point(132, 85);
            this.cBoxTPA.Name = "cBoxTPA";
            this.cBoxTPA.NullName = "Nenhum";
            this.cBoxTPA.Size = new System.Drawing.Size(159, 21);
            this.cBoxTPA.TabIndex = 14;
            // 
            // lblContaBancaria
            // 
            this.lblContaBancaria.AutoSize = true;
            this.lblContaBancaria.Location = new System.Drawing.Point(13, 89);
            this.lblContaBancaria.Name = "lblContaBancaria";
            this.lblContaBancaria.Size = new System.Drawing.Size(79, 13);
            this.lblContaBancaria.TabIndex = 15;
            this.lblContaBancaria.Text = "Conta bancária";
            // 
            // cBoxContaBancaria
            // 
            this.cBoxContaBancaria.AutoSort = true;
            this.cBoxContaBancaria.CanHaveNull = false;
            this.cBoxContaBancaria.ConstrutorVazio = false;
            this.cBoxContaBancaria.DisableSearch = false;
            this.cBoxContaBancaria.FormattingEnabled = true;
            this.cBoxContaBancaria.InListRefresh = false;
            this.cBoxContaBancaria.Location = new System.Drawing.Point(132, 85);
            this.cBoxContaBancaria.Name = "cBoxContaBancaria";
            this.cBoxContaBancaria.NullName = "Nenhum";
            this.cBoxContaBancaria.Size = new System.Drawing.Size(159, 21);
            this.cBoxContaBancaria.TabIndex = 16;
            // 
            // frmModoPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 233);
            this.Controls.Add(this.cBoxContaBancaria);
            this.Controls.Add(this.lblContaBancaria);
            this.Controls.Add(this.cBoxTPA);
            this.Controls.Add(this.lblTPA);
            this.Controls.Add(this.cCBoxBanco);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.lblNumCheque);
            this.Controls.Add(this.lblTroco);
            this.Controls.Add(this.cLblBanco);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtNumCheque);
            this.Controls.Add(this.txtTroco);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.cbModoPagamento);
            this.Name = "frmModoPagamento";
            this.Text = "Modo de pagamento";
            this.Load += new System.EventHandler(this.frmModoPagamento_Load);
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbModoPagamento;
        private QuabeLor.Forms.Common.MioTextBox txtTotal;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtValor;
        private QuabeLor.Forms.Common.MioTextBox txtTroco;
        private QuabeLor.Forms.Common.MioTextBox txtNumCheque;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTotal;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblValor;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTroco;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNumCheque;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLblBanco;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCBoxBanco;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTPA;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cBoxTPA;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblContaBancaria;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cBoxContaBancaria;
    }
}
