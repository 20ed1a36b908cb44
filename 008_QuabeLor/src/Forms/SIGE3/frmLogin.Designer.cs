namespace QuabeLor.Forms.SIGE3
{
    partial class frmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.btnCancelar = new QuabeLor.Forms.Common.MioBotao();
            this.btnAccess = new QuabeLor.Forms.Common.MioBotao();
            this.tbPassword = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLbPassword = new QuabeLor.Forms.Common.MioLabel();
            this.tbOperador = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLbUtilizador = new QuabeLor.Forms.Common.MioLabel();
            this.lAdministracao = new QuabeLor.Forms.Common.MioLabel();
            this.lLicence = new QuabeLor.Forms.Common.MioLabel();
            this.lbErro = new QuabeLor.Forms.Common.MioLabel();
            this.cmbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbEntidade = new QuabeLor.Forms.Common.MioLabel();
            this.lbPosto = new QuabeLor.Forms.Common.MioLabel();
            this.cPosto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelar.CheckPermission = false;
            this.btnCancelar.CommandID = ((long)(0));
            this.btnCancelar.CommandKey = "";
            this.btnCancelar.DefaultButton = false;
            this.btnCancelar.Enabled2 = true;
            this.btnCancelar.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btnCancelar.Hash = "Cancel";
            this.btnCancelar.Icone = ((System.Drawing.Icon)(resources.GetObject("btnCancelar.Icone")));
            this.btnCancelar.IconKey = null;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.IsTranslated = false;
            this.btnCancelar.Location = new System.Drawing.Point(411, 174);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.ShortcutText = "";
            this.btnCancelar.ShowShortcut = false;
            this.btnCancelar.Size = new System.Drawing.Size(75, 28);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAccess
            // 
            this.btnAccess.BackColor = System.Drawing.SystemColors.Control;
            this.btnAccess.CheckPermission = true;
            this.btnAccess.CommandID = ((long)(0));
            this.btnAccess.CommandKey = "";
            this.btnAccess.DefaultButton = false;
            this.btnAccess.Enabled = false;
            this.btnAccess.Enabled2 = true;
            this.btnAccess.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btnAccess.Hash = null;
            this.btnAccess.Icone = ((System.Drawing.Icon)(resources.GetObject("btnAccess.Icone")));
            this.btnAccess.IconKey = null;
            this.btnAccess.Image = ((System.Drawing.Image)(resources.GetObject("btnAccess.Image")));
            this.btnAccess.IsTranslated = false;
            this.btnAccess.Location = new System.Drawing.Point(326, 174);
            this.btnAccess.Name = "btnAccess";
            this.btnAccess.ShortcutText = "";
            this.btnAccess.ShowShortcut = false;
            this.btnAccess.Size = new System.Drawing.Size(75, 28);
            this.btnAccess.TabIndex = 2;
            this.btnAccess.Text = "Entrar";
            this.btnAccess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAccess.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.btnAccess.UseVisualStyleBackColor = false;
            this.btnAccess.Click += new System.EventHandler(this.btnAccess_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.tbPassword.DecimalPlaces = 2;
            this.tbPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPassword.HasSearchDelay = false;
            this.tbPassword.HourFormat = "HH:MM";
            this.tbPassword.Location = new System.Drawing.Point(326, 141);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(165, 20);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.TextChanged += new System.EventHandler(this.tbPassword_TextChanged);
            // 
            // mioLbPassword
            // 
            this.mioLbPassword.AutoEllipsis = true;
            this.mioLbPassword.AutoSize = true;
            this.mioLbPassword.BackColor = System.Drawing.Color.Transparent;
            this.mioLbPassword.DoNotTranslate = false;
            this.mioLbPassword.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLbPassword.ForeColor = System.Drawing.Color.White;
            this.mioLbPassword.IsTranslated = false;
            this.mioLbPassword.Location = new System.Drawing.Point(233, 143);
            this.mioLbPassword.Name = "mioLbPassword";
            this.mioLbPassword.Size = new System.Drawing.Size(90, 15);
            this.mioLbPassword.TabIndex = 10;
            this.mioLbPassword.Text = "Palavra-Passe";
            // 
            // tbOperador
            // 
            this.tbOperador.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.tbOperador.DecimalPlaces = 2;
            this.tbOperador.HasSearchDelay = false;
            this.tbOperador.HourFormat = "HH:MM";
            this.tbOperador.Location = new System.Drawing.Point(326, 115);
            this.tbOperador.Name = "tbOperador";
            this.tbOperador.Size = new System.Drawing.Size(165, 20);
            this.tbOperador.TabIndex = 0;
            this.tbOperador.TextChanged += new System.EventHandler(this.tbOperador_TextChanged);
            // 
            // mioLbUtilizador
            // 
            this.mioLbUtilizador.AutoEllipsis = true;
            this.mioLbUtilizador.AutoSize = true;
            this.mioLbUtilizador.BackColor = System.Drawing.Color.Transparent;
            this.mioLbUtilizador.DoNotTranslate = false;
            this.mioLbUtilizador.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLbUtilizador.ForeColor = System.Drawing.Color.White;
            this.mioLbUtilizador.IsTranslated = false;
            this.mioLbUtilizador.Location = new System.Drawing.Point(233, 117);
            this.mioLbUtilizador.Name = "mioLbUtilizador";
            this.mioLbUtilizador.Size = new System.Drawing.Size(60, 15);
            this.mioLbUtilizador.TabIndex = 8;
            this.mioLbUtilizador.Text = "Utilizador";
            // 
            // lAdministracao
            // 
            this.lAdministracao.AutoEllipsis = true;
            this.lAdministracao.AutoSize = true;
            this.lAdministracao.BackColor = System.Drawing.Color.Transparent;
            this.lAdministracao.DoNotTranslate = false;
            this.lAdministracao.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAdministracao.ForeColor = System.Drawing.Color.White;
            this.lAdministracao.IsTranslated = false;
            this.lAdministracao.Location = new System.Drawing.Point(271, 9);
            this.lAdministracao.Name = "lAdministracao";
            this.lAdministracao.Size = new System.Drawing.Size(216, 25);
            this.lAdministracao.TabIndex = 12;
            this.lAdministracao.Text = "SIGE - Administração";
            this.lAdministracao.Visible = false;
            // 
            // lLicence
            // 
            this.lLicence.AutoEllipsis = true;
            this.lLicence.AutoSize = true;
            this.lLicence.BackColor = System.Drawing.Color.Transparent;
            this.lLicence.DoNotTranslate = false;
            this.lLicence.ForeColor = System.Drawing.Color.White;
            this.lLicence.IsTranslated = false;
            this.lLicence.Location = new System.Drawing.Point(12, 258);
            this.lLicence.Name = "lLicence";
            this.lLicence.Size = new System.Drawing.Size(67, 13);
            this.lLicence.TabIndex = 13;
            this.lLicence.Text = "licenciado_a";
            // 
            // lbErro
            // 
            this.lbErro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbErro.AutoEllipsis = true;
            this.lbErro.BackColor = System.Drawing.Color.Transparent;
            this.lbErro.DoNotTranslate = false;
            this.lbErro.ForeColor = System.Drawing.Color.White;
            this.lbErro.IsTranslated = false;
            this.lbErro.Location = new System.Drawing.Point(276, 243);
            this.lbErro.Name = "lbErro";
            this.lbErro.Size = new System.Drawing.Size(215, 23);
            this.lbErro.TabIndex = 14;
            this.lbErro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbEntidade
            // 
            this.cmbEntidade.AutoSort = true;
            this.cmbEntidade.CanHaveNull = false;
            this.cmbEntidade.ConstrutorVazio = false;
            this.cmbEntidade.DisableSearch = false;
            this.cmbEntidade.FormattingEnabled = true;
            this.cmbEntidade.InListRefresh = false;
            this.cmbEntidade.Location = new System.Drawing.Point(326, 87);
            this.cmbEntidade.Name = "cmbEntidade";
            this.cmbEntidade.NullName = null;
            this.cmbEntidade.Size = new System.Drawing.Size(164, 21);
            this.cmbEntidade.TabIndex = 14;
            this.cmbEntidade.Visible = false;
            // 
            // lbEntidade
            // 
            this.lbEntidade.AutoEllipsis = true;
            this.lbEntidade.AutoSize = true;
            this.lbEntidade.BackColor = System.Drawing.Color.Transparent;
            this.lbEntidade.DoNotTranslate = false;
            this.lbEntidade.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEntidade.ForeColor = System.Drawing.Color.White;
            this.lbEntidade.IsTranslated = false;
            this.lbEntidade.Location = new System.Drawing.Point(233, 93);
            this.lbEntidade.Name = "lbEntidade";
            this.lbEntidade.Size = new System.Drawing.Size(56, 15);
            this.lbEntidade.TabIndex = 15;
            this.lbEntidade.Text = "Entidade";
            this.lbEntidade.Visible = false;
            // 
            // lbPosto
            // 
            this.lbPosto.AutoEllipsis = true;
            this.lbPosto.AutoSize = true;
            this.lbPosto.BackColor = System.Drawing.Color.Transparent;
            this.lbPosto.DoNotTranslate = false;
            this.lbPosto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPosto.ForeColor = System.Drawing.Color.White;
            this.lbPosto.IsTranslated = false;
            this.lbPosto.Location = new System.Drawing.Point(233, 94);
            this.lbPosto.Name = "lbPosto";
            this.lbPosto.Size = new System.Drawing.Size(40, 15);
            this.lbPosto.TabIndex = 17;
            this.lbPosto.Text = "Posto";
            this.lbPosto.Visible = false;
            // 
            // cPosto
            // 
            this.cPosto.AutoSort = true;
            this.cPosto.CanHaveNull = false;
            this.cPosto.ConstrutorVazio = false;
            this.cPosto.DisableSearch = false;
            this.cPosto.FormattingEnabled = true;
            this.cPosto.InListRefresh = false;
            this.cPosto.Location = new System.Drawing.Point(326, 88);
            this.cPosto.Name = "cPosto";
            this.cPosto.NullName = null;
            this.cPosto.Size = new System.Drawing.Size(164, 21);
            this.cPosto.TabIndex = 16;
            this.cPosto.Visible = false;
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnAccess;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(500, 275);
            this.ControlBox = false;
            this.Controls.Add(this.lbPosto);
            this.Controls.Add(this.cPosto);
            this.Controls.Add(this.lbErro);
            this.Controls.Add(this.lbEntidade);
            this.Controls.Add(this.cmbEntidade);
            this.Controls.Add(this.lLicence);
            this.Controls.Add(this.lAdministracao);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAccess);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.mioLbPassword);
            this.Controls.Add(this.tbOperador);
            this.Controls.Add(this.mioLbUtilizador);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestor - Login";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLogin_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.Common.MioBotao btnCancelar;
        private QuabeLor.Forms.Common.MioBotao btnAccess;
        private QuabeLor.Forms.Common.MioTextBox tbPassword;
        private QuabeLor.Forms.Common.MioLabel mioLbPassword;
        private QuabeLor.Forms.Common.MioTextBox tbOperador;
        private QuabeLor.Forms.Common.MioLabel mioLbUtilizador;
        private QuabeLor.Forms.Common.MioLabel lAdministracao;
        private QuabeLor.Forms.Common.MioLabel lLicence;
        private QuabeLor.Forms.Common.MioLabel lbErro;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEntidade;
        private QuabeLor.Forms.Common.MioLabel lbEntidade;
        private QuabeLor.Forms.Common.MioLabel lbPosto;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cPosto;
    }
}
