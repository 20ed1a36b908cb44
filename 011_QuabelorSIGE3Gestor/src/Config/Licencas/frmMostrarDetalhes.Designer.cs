namespace QuabeLor.SIGE3.Gestor.Config.Licencas
{
    partial class frmMostrarDetalhes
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
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.miolbActualizacao = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.miolbSysID = new QuabeLor.Forms.Common.MioLabel();
            this.miolbTipoLicenca = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.miolbInfoNumeroLicencas = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mTipoSistema = new QuabeLor.Forms.Common.MioLabel();
            this.ltipoSistema = new QuabeLor.Forms.Common.MioLabel();
            this.mlRegiao = new QuabeLor.Forms.Common.MioLabel();
            this.lRegiao = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.mioBotao1);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(6, 192);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.mioGroupBox1.Size = new System.Drawing.Size(358, 47);
            this.mioGroupBox1.TabIndex = 22;
            this.mioGroupBox1.TabStop = false;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = 0L;
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.mioBotao1.Hash = "Ok";
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(254, 13);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(93, 28);
            this.mioBotao1.TabIndex = 20;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = (QuabeLor.Forms.Common.MioBotao.Tipos)1;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mlRegiao);
            this.mioGroupBox2.Controls.Add(this.lRegiao);
            this.mioGroupBox2.Controls.Add(this.mTipoSistema);
            this.mioGroupBox2.Controls.Add(this.ltipoSistema);
            this.mioGroupBox2.Controls.Add(this.mioLabel7);
            this.mioGroupBox2.Controls.Add(this.miolbActualizacao);
            this.mioGroupBox2.Controls.Add(this.mioLabel4);
            this.mioGroupBox2.Controls.Add(this.miolbSysID);
            this.mioGroupBox2.Controls.Add(this.miolbTipoLicenca);
            this.mioGroupBox2.Controls.Add(this.mioLabel3);
            this.mioGroupBox2.Controls.Add(this.miolbInfoNumeroLicencas);
            this.mioGroupBox2.Controls.Add(this.mioLabel1);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(6, 12);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(358, 174);
            this.mioGroupBox2.TabIndex = 23;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Enter += new System.EventHandler(this.mioGroupBox2_Enter);
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(15, 100);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(123, 13);
            this.mioLabel7.TabIndex = 32;
            this.mioLabel7.Text = "Validade de atualização:";
            // 
            // miolbActualizacao
            // 
            this.miolbActualizacao.AutoEllipsis = true;
            this.miolbActualizacao.AutoSize = true;
            this.miolbActualizacao.DoNotTranslate = false;
            this.miolbActualizacao.IsTranslated = false;
            this.miolbActualizacao.Location = new System.Drawing.Point(174, 100);
            this.miolbActualizacao.Name = "miolbActualizacao";
            this.miolbActualizacao.Size = new System.Drawing.Size(32, 13);
            this.miolbActualizacao.TabIndex = 31;
            this.miolbActualizacao.Text = "Geral";
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(15, 74);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(124, 13);
            this.mioLabel4.TabIndex = 26;
            this.mioLabel4.Text = "Identificação do sistema:";
            // 
            // miolbSysID
            // 
            this.miolbSysID.AutoEllipsis = true;
            this.miolbSysID.AutoSize = true;
            this.miolbSysID.DoNotTranslate = false;
            this.miolbSysID.IsTranslated = false;
            this.miolbSysID.Location = new System.Drawing.Point(174, 74);
            this.miolbSysID.Name = "miolbSysID";
            this.miolbSysID.Size = new System.Drawing.Size(32, 13);
            this.miolbSysID.TabIndex = 25;
            this.miolbSysID.Text = "Geral";
            // 
            // miolbTipoLicenca
            // 
            this.miolbTipoLicenca.AutoEllipsis = true;
            this.miolbTipoLicenca.AutoSize = true;
            this.miolbTipoLicenca.DoNotTranslate = false;
            this.miolbTipoLicenca.IsTranslated = false;
            this.miolbTipoLicenca.Location = new System.Drawing.Point(174, 50);
            this.miolbTipoLicenca.Name = "miolbTipoLicenca";
            this.miolbTipoLicenca.Size = new System.Drawing.Size(32, 13);
            this.miolbTipoLicenca.TabIndex = 23;
            this.miolbTipoLicenca.Text = "Geral";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(15, 50);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(72, 13);
            this.mioLabel3.TabIndex = 22;
            this.mioLabel3.Text = "Tipo Licença:";
            // 
            // miolbInfoNumeroLicencas
            // 
            this.miolbInfoNumeroLicencas.AutoEllipsis = true;
            this.miolbInfoNumeroLicencas.AutoSize = true;
            this.miolbInfoNumeroLicencas.DoNotTranslate = false;
            this.miolbInfoNumeroLicencas.IsTranslated = false;
            this.miolbInfoNumeroLicencas.Location = new System.Drawing.Point(174, 25);
            this.miolbInfoNumeroLicencas.Name = "miolbInfoNumeroLicencas";
            this.miolbInfoNumeroLicencas.Size = new System.Drawing.Size(58, 13);
            this.miolbInfoNumeroLicencas.TabIndex = 21;
            this.miolbInfoNumeroLicencas.Text = "Sem Limite";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(15, 25);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(108, 13);
            this.mioLabel1.TabIndex = 20;
            this.mioLabel1.Text = "Número de Licenças:";
            // 
            // mTipoSistema
            // 
            this.mTipoSistema.AutoEllipsis = true;
            this.mTipoSistema.AutoSize = true;
            this.mTipoSistema.DoNotTranslate = false;
            this.mTipoSistema.IsTranslated = false;
            this.mTipoSistema.Location = new System.Drawing.Point(15, 125);
            this.mTipoSistema.Name = "mTipoSistema";
            this.mTipoSistema.Size = new System.Drawing.Size(86, 13);
            this.mTipoSistema.TabIndex = 34;
            this.mTipoSistema.Text = "Tipo de Sistema:";
            // 
            // ltipoSistema
            // 
            this.ltipoSistema.AutoEllipsis = true;
            this.ltipoSistema.AutoSize = true;
            this.ltipoSistema.DoNotTranslate = false;
            this.ltipoSistema.IsTranslated = false;
            this.ltipoSistema.Location = new System.Drawing.Point(174, 125);
            this.ltipoSistema.Name = "ltipoSistema";
            this.ltipoSistema.Size = new System.Drawing.Size(32, 13);
            this.ltipoSistema.TabIndex = 33;
            this.ltipoSistema.Text = "Geral";
            // 
            // mlRegiao
            // 
            this.mlRegiao.AutoEllipsis = true;
            this.mlRegiao.AutoSize = true;
            this.mlRegiao.DoNotTranslate = false;
            this.mlRegiao.IsTranslated = false;
            this.mlRegiao.Location = new System.Drawing.Point(15, 148);
            this.mlRegiao.Name = "mlRegiao";
            this.mlRegiao.Size = new System.Drawing.Size(44, 13);
            this.mlRegiao.TabIndex = 36;
            this.mlRegiao.Text = "Região:";
            // 
            // lRegiao
            // 
            this.lRegiao.AutoEllipsis = true;
            this.lRegiao.AutoSize = true;
            this.lRegiao.DoNotTranslate = false;
            this.lRegiao.IsTranslated = false;
            this.lRegiao.Location = new System.Drawing.Point(174, 148);
            this.lRegiao.Name = "lRegiao";
            this.lRegiao.Size = new System.Drawing.Size(32, 13);
            this.lRegiao.TabIndex = 35;
            this.lRegiao.Text = "Geral";
            // 
            // frmMostrarDetalhes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 251);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "frmMostrarDetalhes";
            this.Text = "Detalhes da Licença";
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox2.ResumeLayout(false);
            this.mioGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioLabel miolbInfoNumeroLicencas;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel miolbTipoLicenca;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioLabel miolbSysID;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioLabel miolbActualizacao;
        private QuabeLor.Forms.Common.MioLabel mTipoSistema;
        private QuabeLor.Forms.Common.MioLabel ltipoSistema;
        private QuabeLor.Forms.Common.MioLabel mlRegiao;
        private QuabeLor.Forms.Common.MioLabel lRegiao;
    }
}
