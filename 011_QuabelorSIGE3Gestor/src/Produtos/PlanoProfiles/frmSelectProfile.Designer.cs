namespace QuabeLor.SIGE3.Gestor.Produtos.PlanoProfiles
{
    partial class frmSelectProfile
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.chkNormal = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkSubsidios = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.chkApoio = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.chkManuais = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.tbProfile = new QuabeLor.Forms.Common.MioTextBox();
            this.tbSubPerfil = new QuabeLor.Forms.Common.MioTextBox();
            this.tbSubLivPerfil = new QuabeLor.Forms.Common.MioTextBox();
            this.tbSubAAPerfil = new QuabeLor.Forms.Common.MioTextBox();
            this.sbProfile = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
            this.sbSubPerfil = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
            this.sbSubAAPerfil = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
            this.sbSubLivPerfil = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
            this.psActivado = new QuabeLor.Forms.Common.MioCheckBox();
            this.paactivado = new QuabeLor.Forms.Common.MioCheckBox();
            this.pmactivado = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.psupactivado = new QuabeLor.Forms.Common.MioCheckBox();
            this.tbSubSupPerfil = new QuabeLor.Forms.Common.MioTextBox();
            this.chkSuplementos = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.sbSubSupPerfil = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
            this.sbVisitaEstudo = new QuabeLor.Forms.Common.MioSpeedButton(this.components);
            this.pVisitaactivado = new QuabeLor.Forms.Common.MioCheckBox();
            this.tbVisitaEstudo = new QuabeLor.Forms.Common.MioTextBox();
            this.chkVisitaEstudo = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(33, 12);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(82, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Perfil Financeiro";
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = ((long)(0));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao1.Hash = "Ok";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(136, 325);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(99, 26);
            this.mioBotao1.TabIndex = 2;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = ((long)(0));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao2.Hash = "Cancel";
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(252, 325);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(99, 26);
            this.mioBotao2.TabIndex = 3;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // chkNormal
            // 
            this.chkNormal.AutoSize = true;
            this.chkNormal.Location = new System.Drawing.Point(15, 35);
            this.chkNormal.Name = "chkNormal";
            this.chkNormal.Size = new System.Drawing.Size(15, 14);
            this.chkNormal.TabIndex = 4;
            this.chkNormal.UseVisualStyleBackColor = true;
            this.chkNormal.CheckedChanged += new System.EventHandler(this.chkNormal_CheckedChanged);
            // 
            // chkSubsidios
            // 
            this.chkSubsidios.AutoSize = true;
            this.chkSubsidios.Location = new System.Drawing.Point(15, 84);
            this.chkSubsidios.Name = "chkSubsidios";
            this.chkSubsidios.Size = new System.Drawing.Size(15, 14);
            this.chkSubsidios.TabIndex = 7;
            this.chkSubsidios.UseVisualStyleBackColor = true;
            this.chkSubsidios.CheckedChanged += new System.EventHandler(this.chkSubsidios_CheckedChanged);
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(33, 61);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(85, 13);
            this.mioLabel2.TabIndex = 6;
            this.mioLabel2.Text = "Perfil Subsidiado";
            // 
            // chkApoio
            // 
            this.chkApoio.AutoSize = true;
            this.chkApoio.Location = new System.Drawing.Point(15, 136);
            this.chkApoio.Name = "chkApoio";
            this.chkApoio.Size = new System.Drawing.Size(15, 14);
            this.chkApoio.TabIndex = 10;
            this.chkApoio.UseVisualStyleBackColor = true;
            this.chkApoio.CheckedChanged += new System.EventHandler(this.chkApoio_CheckedChanged);
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(33, 113);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(105, 13);
            this.mioLabel3.TabIndex = 9;
            this.mioLabel3.Text = "Perfil Artigo de Apoio";
            // 
            // chkManuais
            // 
            this.chkManuais.AutoSize = true;
            this.chkManuais.Location = new System.Drawing.Point(15, 186);
            this.chkManuais.Name = "chkManuais";
            this.chkManuais.Size = new System.Drawing.Size(15, 14);
            this.chkManuais.TabIndex = 13;
            this.chkManuais.UseVisualStyleBackColor = true;
            this.chkManuais.CheckedChanged += new System.EventHandler(this.chkManuais_CheckedChanged);
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(33, 164);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(122, 13);
            this.mioLabel4.TabIndex = 12;
            this.mioLabel4.Text = "Perfil Manuais Escolares";
            // 
            // tbProfile
            // 
            this.tbProfile.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbProfile.DecimalPlaces = 2;
            this.tbProfile.Enabled = false;
            this.tbProfile.HasSearchDelay = false;
            this.tbProfile.HourFormat = "";
            this.tbProfile.Location = new System.Drawing.Point(36, 32);
            this.tbProfile.Name = "tbProfile";
            this.tbProfile.ReadOnly = true;
            this.tbProfile.Size = new System.Drawing.Size(236, 20);
            this.tbProfile.TabIndex = 20;
            // 
            // tbSubPerfil
            // 
            this.tbSubPerfil.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbSubPerfil.DecimalPlaces = 2;
            this.tbSubPerfil.Enabled = false;
            this.tbSubPerfil.HasSearchDelay = false;
            this.tbSubPerfil.HourFormat = "";
            this.tbSubPerfil.Location = new System.Drawing.Point(36, 81);
            this.tbSubPerfil.Name = "tbSubPerfil";
            this.tbSubPerfil.ReadOnly = true;
            this.tbSubPerfil.Size = new System.Drawing.Size(236, 20);
            this.tbSubPerfil.TabIndex = 21;
            // 
            // tbSubLivPerfil
            // 
            this.tbSubLivPerfil.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbSubLivPerfil.DecimalPlaces = 2;
            this.tbSubLivPerfil.Enabled = false;
            this.tbSubLivPerfil.HasSearchDelay = false;
            this.tbSubLivPerfil.HourFormat = "";
            this.tbSubLivPerfil.Location = new System.Drawing.Point(36, 183);
            this.tbSubLivPerfil.Name = "tbSubLivPerfil";
            this.tbSubLivPerfil.ReadOnly = true;
            this.tbSubLivPerfil.Size = new System.Drawing.Size(236, 20);
            this.tbSubLivPerfil.TabIndex = 22;
            // 
            // tbSubAAPerfil
            // 
            this.tbSubAAPerfil.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbSubAAPerfil.DecimalPlaces = 2;
            this.tbSubAAPerfil.Enabled = false;
            this.tbSubAAPerfil.HasSearchDelay = false;
            this.tbSubAAPerfil.HourFormat = "";
            this.tbSubAAPerfil.Location = new System.Drawing.Point(36, 133);
            this.tbSubAAPerfil.Name = "tbSubAAPerfil";
            this.tbSubAAPerfil.ReadOnly = true;
            this.tbSubAAPerfil.Size = new System.Drawing.Size(236, 20);
            this.tbSubAAPerfil.TabIndex = 23;
            // 
            // sbProfile
            // 
            this.sbProfile.Enabled = false;
            this.sbProfile.Location = new System.Drawing.Point(330, 32);
            this.sbProfile.Name = "sbProfile";
            this.sbProfile.Size = new System.Drawing.Size(21, 21);
            this.sbProfile.TabIndex = 24;
            this.sbProfile.TabStop = false;
            this.sbProfile.Text = ">";
            this.sbProfile.UseVisualStyleBackColor = true;
            this.sbProfile.Click += new System.EventHandler(this.sbProfile_Click);
            // 
            // sbSubPerfil
            // 
            this.sbSubPerfil.Enabled = false;
            this.sbSubPerfil.Location = new System.Drawing.Point(330, 81);
            this.sbSubPerfil.Name = "sbSubPerfil";
            this.sbSubPerfil.Size = new System.Drawing.Size(21, 21);
            this.sbSubPerfil.TabIndex = 25;
            this.sbSubPerfil.TabStop = false;
            this.sbSubPerfil.Text = ">";
            this.sbSubPerfil.UseVisualStyleBackColor = true;
            this.sbSubPerfil.Click += new System.EventHandler(this.sbSubPerfil_Click);
            // 
            // sbSubAAPerfil
            // 
            this.sbSubAAPerfil.Enabled = false;
            this.sbSubAAPerfil.Location = new System.Drawing.Point(330, 133);
            this.sbSubAAPerfil.Name = "sbSubAAPerfil";
            this.sbSubAAPerfil.Size = new System.Drawing.Size(21, 21);
            this.sbSubAAPerfil.TabIndex = 26;
            this.sbSubAAPerfil.TabStop = false;
            this.sbSubAAPerfil.Text = ">";
            this.sbSubAAPerfil.UseVisualStyleBackColor = true;
            this.sbSubAAPerfil.Click += new System.EventHandler(this.sbSubAAPerfil_Click);
            // 
            // sbSubLivPerfil
            // 
            this.sbSubLivPerfil.Enabled = false;
            this.sbSubLivPerfil.Location = new System.Drawing.Point(330, 179);
            this.sbSubLivPerfil.Name = "sbSubLivPerfil";
            this.sbSubLivPerfil.Size = new System.Drawing.Size(21, 21);
            this.sbSubLivPerfil.TabIndex = 27;
            this.sbSubLivPerfil.TabStop = false;
            this.sbSubLivPerfil.Text = ">";
            this.sbSubLivPerfil.UseVisualStyleBackColor = true;
            this.sbSubLivPerfil.Click += new System.EventHandler(this.sbSubLivPerfil_Click);
            // 
            // psActivado
            // 
            this.psActivado.AutoSize = true;
            this.psActivado.Enabled = false;
            this.psActivado.Location = new System.Drawing.Point(285, 84);
            this.psActivado.Name = "psActivado";
            this.psActivado.Size = new System.Drawing.Size(15, 14);
            this.psActivado.TabIndex = 29;
            this.psActivado.UseVisualStyleBackColor = true;
            this.psActivado.CheckedChanged += new System.EventHandler(this.psActivado_CheckedChanged);
            // 
            // paactivado
            // 
            this.paactivado.AutoSize = true;
            this.paactivado.Enabled = false;
            this.paactivado.Location = new System.Drawing.Point(285, 136);
            this.paactivado.Name = "paactivado";
            this.paactivado.Size = new System.Drawing.Size(15, 14);
            this.paactivado.TabIndex = 30;
            this.paactivado.UseVisualStyleBackColor = true;
            this.paactivado.CheckedChanged += new System.EventHandler(this.paactivado_CheckedChanged);
            // 
            // pmactivado
            // 
            this.pmactivado.AutoSize = true;
            this.pmactivado.Enabled = false;
            this.pmactivado.Location = new System.Drawing.Point(285, 186);
            this.pmactivado.Name = "pmactivado";
            this.pmactivado.Size = new System.Drawing.Size(15, 14);
            this.pmactivado.TabIndex = 31;
            this.pmactivado.UseVisualStyleBackColor = true;
            this.pmactivado.CheckedChanged += new System.EventHandler(this.pmactivado_CheckedChanged);
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(277, 9);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(31, 13);
            this.mioLabel5.TabIndex = 32;
            this.mioLabel5.Text = "Ativo";
            // 
            // psupactivado
            // 
            this.psupactivado.AutoSize = true;
            this.psupactivado.Enabled = false;
            this.psupactivado.Location = new System.Drawing.Point(282, 235);
            this.psupactivado.Name = "psupactivado";
            this.psupactivado.Size = new System.Drawing.Size(15, 14);
            this.psupactivado.TabIndex = 37;
            this.psupactivado.UseVisualStyleBackColor = true;
            this.psupactivado.CheckedChanged += new System.EventHandler(this.psupactivado_CheckedChanged);
            // 
            // tbSubSupPerfil
            // 
            this.tbSubSupPerfil.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbSubSupPerfil.DecimalPlaces = 2;
            this.tbSubSupPerfil.Enabled = false;
            this.tbSubSupPerfil.HasSearchDelay = false;
            this.tbSubSupPerfil.HourFormat = "";
            this.tbSubSupPerfil.Location = new System.Drawing.Point(33, 232);
            this.tbSubSupPerfil.Name = "tbSubSupPerfil";
            this.tbSubSupPerfil.ReadOnly = true;
            this.tbSubSupPerfil.Size = new System.Drawing.Size(236, 20);
            this.tbSubSupPerfil.TabIndex = 35;
            // 
            // chkSuplementos
            // 
            this.chkSuplementos.AutoSize = true;
            this.chkSuplementos.Location = new System.Drawing.Point(12, 235);
            this.chkSuplementos.Name = "chkSuplementos";
            this.chkSuplementos.Size = new System.Drawing.Size(15, 14);
            this.chkSuplementos.TabIndex = 34;
            this.chkSuplementos.UseVisualStyleBackColor = true;
            this.chkSuplementos.CheckedChanged += new System.EventHandler(this.chkSuplementos_CheckedChanged);
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(30, 213);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(94, 13);
            this.mioLabel6.TabIndex = 33;
            this.mioLabel6.Text = "Perfil Suplementos";
            // 
            // sbSubSupPerfil
            // 
            this.sbSubSupPerfil.Enabled = false;
            this.sbSubSupPerfil.Location = new System.Drawing.Point(330, 228);
            this.sbSubSupPerfil.Name = "sbSubSupPerfil";
            this.sbSubSupPerfil.Size = new System.Drawing.Size(21, 21);
            this.sbSubSupPerfil.TabIndex = 38;
            this.sbSubSupPerfil.TabStop = false;
            this.sbSubSupPerfil.Text = ">";
            this.sbSubSupPerfil.UseVisualStyleBackColor = true;
            this.sbSubSupPerfil.Click += new System.EventHandler(this.sbSubSupPerfil_Click);
            // 
            // sbVisitaEstudo
            // 
            this.sbVisitaEstudo.Enabled = false;
            this.sbVisitaEstudo.Location = new System.Drawing.Point(330, 284);
            this.sbVisitaEstudo.Name = "sbVisitaEstudo";
            this.sbVisitaEstudo.Size = new System.Drawing.Size(21, 21);
            this.sbVisitaEstudo.TabIndex = 43;
            this.sbVisitaEstudo.TabStop = false;
            this.sbVisitaEstudo.Text = ">";
            this.sbVisitaEstudo.UseVisualStyleBackColor = true;
            this.sbVisitaEstudo.Click += new System.EventHandler(this.sbVisitaEstudo_Click);
            // 
            // pVisitaactivado
            // 
            this.pVisitaactivado.AutoSize = true;
            this.pVisitaactivado.Enabled = false;
            this.pVisitaactivado.Location = new System.Drawing.Point(282, 291);
            this.pVisitaactivado.Name = "pVisitaactivado";
            this.pVisitaactivado.Size = new System.Drawing.Size(15, 14);
            this.pVisitaactivado.TabIndex = 42;
            this.pVisitaactivado.UseVisualStyleBackColor = true;
            // 
            // tbVisitaEstudo
            // 
            this.tbVisitaEstudo.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbVisitaEstudo.DecimalPlaces = 2;
            this.tbVisitaEstudo.Enabled = false;
            this.tbVisitaEstudo.HasSearchDelay = false;
            this.tbVisitaEstudo.HourFormat = "";
            this.tbVisitaEstudo.Location = new System.Drawing.Point(33, 288);
            this.tbVisitaEstudo.Name = "tbVisitaEstudo";
            this.tbVisitaEstudo.ReadOnly = true;
            this.tbVisitaEstudo.Size = new System.Drawing.Size(236, 20);
            this.tbVisitaEstudo.TabIndex = 41;
            // 
            // chkVisitaEstudo
            // 
            this.chkVisitaEstudo.AutoSize = true;
            this.chkVisitaEstudo.Location = new System.Drawing.Point(12, 291);
            this.chkVisitaEstudo.Name = "chkVisitaEstudo";
            this.chkVisitaEstudo.Size = new System.Drawing.Size(15, 14);
            this.chkVisitaEstudo.TabIndex = 40;
            this.chkVisitaEstudo.UseVisualStyleBackColor = true;
            this.chkVisitaEstudo.CheckedChanged += new System.EventHandler(this.chkVisitaEstudo_CheckedChanged);
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(30, 269);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(91, 13);
            this.mioLabel7.TabIndex = 39;
            this.mioLabel7.Text = "Perfil VisitaEstudo";
            // 
            // frmSelectProfile
            // 
            this.AcceptButton = this.mioBotao1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mioBotao2;
            this.ClientSize = new System.Drawing.Size(360, 365);
            this.Controls.Add(this.sbVisitaEstudo);
            this.Controls.Add(this.pVisitaactivado);
            this.Controls.Add(this.tbVisitaEstudo);
            this.Controls.Add(this.chkVisitaEstudo);
            this.Controls.Add(this.mioLabel7);
            this.Controls.Add(this.sbSubSupPerfil);
            this.Controls.Add(this.psupactivado);
            this.Controls.Add(this.tbSubSupPerfil);
            this.Controls.Add(this.chkSuplementos);
            this.Controls.Add(this.mioLabel6);
            this.Controls.Add(this.mioLabel5);
            this.Controls.Add(this.pmactivado);
            this.Controls.Add(this.paactivado);
            this.Controls.Add(this.psActivado);
            this.Controls.Add(this.sbSubLivPerfil);
            this.Controls.Add(this.sbSubAAPerfil);
            this.Controls.Add(this.sbSubPerfil);
            this.Controls.Add(this.sbProfile);
            this.Controls.Add(this.tbSubAAPerfil);
            this.Controls.Add(this.tbSubLivPerfil);
            this.Controls.Add(this.tbSubPerfil);
            this.Controls.Add(this.tbProfile);
            this.Controls.Add(this.chkManuais);
            this.Controls.Add(this.mioLabel4);
            this.Controls.Add(this.chkApoio);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.chkSubsidios);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.chkNormal);
            this.Controls.Add(this.mioBotao2);
            this.Controls.Add(this.mioBotao1);
            this.Controls.Add(this.mioLabel1);
            this.Name = "frmSelectProfile";
            this.ShowIcon = false;
            this.Text = "Selecione um Perfil";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioCheckBox chkNormal;
        private QuabeLor.Forms.Common.MioCheckBox chkSubsidios;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioCheckBox chkApoio;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioCheckBox chkManuais;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioTextBox tbProfile;
        private QuabeLor.Forms.Common.MioTextBox tbSubPerfil;
        private QuabeLor.Forms.Common.MioTextBox tbSubLivPerfil;
        private QuabeLor.Forms.Common.MioTextBox tbSubAAPerfil;
        private QuabeLor.Forms.Common.MioSpeedButton sbProfile;
        private QuabeLor.Forms.Common.MioSpeedButton sbSubPerfil;
        private QuabeLor.Forms.Common.MioSpeedButton sbSubAAPerfil;
        private QuabeLor.Forms.Common.MioSpeedButton sbSubLivPerfil;
        private QuabeLor.Forms.Common.MioCheckBox psActivado;
        private QuabeLor.Forms.Common.MioCheckBox paactivado;
        private QuabeLor.Forms.Common.MioCheckBox pmactivado;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioCheckBox psupactivado;
        private QuabeLor.Forms.Common.MioTextBox tbSubSupPerfil;
        private QuabeLor.Forms.Common.MioCheckBox chkSuplementos;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioSpeedButton sbSubSupPerfil;
        private QuabeLor.Forms.Common.MioSpeedButton sbVisitaEstudo;
        private QuabeLor.Forms.Common.MioCheckBox pVisitaactivado;
        private QuabeLor.Forms.Common.MioTextBox tbVisitaEstudo;
        private QuabeLor.Forms.Common.MioCheckBox chkVisitaEstudo;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
    }
}
