namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuabeLor.Business.Config.RedeSIGE.RedesCan;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.Containers;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Forms.SIGE3;
    using QuabeLor.Hardware;
    using QuabeLor.Resources;
    using QuabeLor.Strings;

    partial class ivRedeCAN
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pEthernet = new QuabeLor.Forms.Containers.MioPanel();
            this.tbEnderecoIP = new QuabeLor.Forms.Common.MioIp();
            this.mioLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbPortTCP = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt();
            this.mioLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.pCan = new QuabeLor.Forms.Containers.MioPanel();
            this.cmbPosto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.pCanPCI = new QuabeLor.Forms.Containers.MioPanel();
            this.tbRedeCan = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt();
            this.mioLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.pCanConv = new QuabeLor.Forms.Containers.MioPanel();
            this.cmbConfigSerie = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbSerialPort = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.mioLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.mioLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.mioLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.mioLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.pEthernet.SuspendLayout();
            this.pCan.SuspendLayout();
            this.pCanPCI.SuspendLayout();
            this.pCanConv.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.pEthernet);
            this.panel1.Controls.Add(this.pCan);
            this.panel1.Controls.Add(this.mioLabel4);
            this.panel1.Controls.Add(this.mioLabel3);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Size = new System.Drawing.Size(319, 141);
            // 
            // pEthernet
            // 
            this.pEthernet.Controls.Add(this.tbEnderecoIP);
            this.pEthernet.Controls.Add(this.mioLabel2);
            this.pEthernet.Controls.Add(this.tbPortTCP);
            this.pEthernet.Controls.Add(this.mioLabel1);
            this.pEthernet.Location = new System.Drawing.Point(0, 58);
            this.pEthernet.Name = "pEthernet";
            this.pEthernet.Size = new System.Drawing.Size(313, 58);
            this.pEthernet.TabIndex = 33;
            // 
            // tbEnderecoIP
            // 
            this.tbEnderecoIP.Location = new System.Drawing.Point(91, 4);
            this.tbEnderecoIP.Name = "tbEnderecoIP";
            this.tbEnderecoIP.Size = new System.Drawing.Size(100, 20);
            this.tbEnderecoIP.TabIndex = 6;
            this.tbEnderecoIP.Text = "  0.  0.  0.  0";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.Location = new System.Drawing.Point(50, 32);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(35, 13);
            this.mioLabel2.TabIndex = 7;
            this.mioLabel2.Text = "Porta:";
            // 
            // tbPortTCP
            // 
            this.tbPortTCP.Location = new System.Drawing.Point(91, 29);
            this.tbPortTCP.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.tbPortTCP.Name = "tbPortTCP";
            this.tbPortTCP.Size = new System.Drawing.Size(100, 20);
            this.tbPortTCP.TabIndex = 8;
            this.tbPortTCP.Text = "0";
            this.tbPortTCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.Location = new System.Drawing.Point(16, 7);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(69, 13);
            this.mioLabel1.TabIndex = 5;
            this.mioLabel1.Text = "Endereço IP:";
            // 
            // pCan
            // 
            this.pCan.Controls.Add(this.cmbPosto);
            this.pCan.Controls.Add(this.pCanPCI);
            this.pCan.Controls.Add(this.pCanConv);
            this.pCan.Controls.Add(this.mioLabel9);
            this.pCan.Location = new System.Drawing.Point(3, 59);
            this.pCan.Name = "pCan";
            this.pCan.Size = new System.Drawing.Size(309, 90);
            this.pCan.TabIndex = 34;
            // 
            // cmbPosto
            // 
            this.cmbPosto.CanHaveNull = false;
            this.cmbPosto.FormattingEnabled = true;
            this.cmbPosto.Location = new System.Drawing.Point(88, 3);
            this.cmbPosto.Name = "cmbPosto";
            this.cmbPosto.NullName = null;
            this.cmbPosto.Size = new System.Drawing.Size(119, 21);
            this.cmbPosto.TabIndex = 28;
            // 
            // pCanPCI
            // 
            this.pCanPCI.Controls.Add(this.tbRedeCan);
            this.pCanPCI.Controls.Add(this.mioLabel6);
            this.pCanPCI.Location = new System.Drawing.Point(0, 25);
            this.pCanPCI.Name = "pCanPCI";
            this.pCanPCI.Size = new System.Drawing.Size(309, 28);
            this.pCanPCI.TabIndex = 27;
            this.pCanPCI.Visible = false;
            // 
            // tbRedeCan
            // 
            this.tbRedeCan.Location = new System.Drawing.Point(88, 3);
            this.tbRedeCan.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.tbRedeCan.Name = "tbRedeCan";
            this.tbRedeCan.Size = new System.Drawing.Size(56, 20);
            this.tbRedeCan.TabIndex = 16;
            this.tbRedeCan.Text = "0";
            this.tbRedeCan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.Location = new System.Drawing.Point(24, 8);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(58, 13);
            this.mioLabel6.TabIndex = 15;
            this.mioLabel6.Text = "Rede Can:";
            // 
            // pCanConv
            // 
            this.pCanConv.Controls.Add(this.cmbConfigSerie);
            this.pCanConv.Controls.Add(this.mioLabel8);
            this.pCanConv.Controls.Add(this.tbSerialPort);
            this.pCanConv.Controls.Add(this.mioLabel7);
            this.pCanConv.Location = new System.Drawing.Point(0, 30);
            this.pCanConv.Name = "pCanConv";
            this.pCanConv.Size = new System.Drawing.Size(309, 55);
            this.pCanConv.TabIndex = 14;
            this.pCanConv.Visible = false;
            // 
            // cmbConfigSerie
            // 
            this.cmbConfigSerie.CanHaveNull = false;
            this.cmbConfigSerie.FormattingEnabled = true;
            this.cmbConfigSerie.Location = new System.Drawing.Point(88, 28);
            this.cmbConfigSerie.Name = "cmbConfigSerie";
            this.cmbConfigSerie.NullName = null;
            this.cmbConfigSerie.Size = new System.Drawing.Size(117, 21);
            this.cmbConfigSerie.TabIndex = 21;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.Location = new System.Drawing.Point(12, 31);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(70, 13);
            this.mioLabel8.TabIndex = 19;
            this.mioLabel8.Text = "Config. Serie:";
            // 
            // tbSerialPort
            // 
            this.tbSerialPort.Location = new System.Drawing.Point(86, 3);
            this.tbSerialPort.MaxLength = 9;
            this.tbSerialPort.Name = "tbSerialPort";
            this.tbSerialPort.Size = new System.Drawing.Size(77, 20);
            this.tbSerialPort.TabIndex = 18;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.Location = new System.Drawing.Point(11, 6);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(62, 13);
            this.mioLabel7.TabIndex = 17;
            this.mioLabel7.Text = "Porta Serie:";
            // 
            // mioLabel9
            // 
            this.mioLabel9.AutoEllipsis = true;
            this.mioLabel9.AutoSize = true;
            this.mioLabel9.Location = new System.Drawing.Point(8, 6);
            this.mioLabel9.Name = "mioLabel9";
            this.mioLabel9.Size = new System.Drawing.Size(74, 13);
            this.mioLabel9.TabIndex = 25;
            this.mioLabel9.Text = "Servidor CAN:";
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.Location = new System.Drawing.Point(54, 34);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(31, 13);
            this.mioLabel4.TabIndex = 31;
            this.mioLabel4.Text = "Tipo:";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.Location = new System.Drawing.Point(47, 9);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(38, 13);
            this.mioLabel3.TabIndex = 29;
            this.mioLabel3.Text = "Nome:";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(91, 6);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(204, 20);
            this.tbNome.TabIndex = 30;
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(91, 31);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(119, 21);
            this.cmbTipo.TabIndex = 35;
            // 
            // ivRedeCAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRedeCAN";
            this.Size = new System.Drawing.Size(329, 231);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pEthernet.ResumeLayout(false);
            this.pEthernet.PerformLayout();
            this.pCan.ResumeLayout(false);
            this.pCan.PerformLayout();
            this.pCanPCI.ResumeLayout(false);
            this.pCanPCI.PerformLayout();
            this.pCanConv.ResumeLayout(false);
            this.pCanConv.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private MioPanel pEthernet;
        private MioIp tbEnderecoIP;
        private CLabel mioLabel2;
        private CNumericUpAndDownInt tbPortTCP;
        private CLabel mioLabel1;
        private MioPanel pCan;
        private MioPanel pCanPCI;
        private CNumericUpAndDownInt tbRedeCan;
        private CLabel mioLabel6;
        private MioPanel pCanConv;
        private CLabel mioLabel8;
        private CTextBox tbSerialPort;
        private CLabel mioLabel7;
        private CLabel mioLabel9;
        private CLabel mioLabel4;
        private CLabel mioLabel3;
        private CTextBox tbNome;
        private CComboBox cmbTipo;
        private CComboBox cmbConfigSerie;
        private CComboBox cmbPosto;
    }
}
