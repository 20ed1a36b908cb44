using System.Windows.Forms;

namespace QuabeLor.Forms.Forms.Splash
{
    partial class frmAppConfigPaperCut
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tabela;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox SSip;
        private TextBox SSport;
        private TextBox PaperCutServerIP;
        private TextBox PortaDefinida;
        private TextBox PortaContaDefinida;
        private TextBox SSPass;
        private CheckBox cbComplex;
        private CheckBox cbSharedAccounts;
        private CheckBox cbSendCardSerial;
        private CheckBox cdInverteSerial;
        private Button botOk;
        private Button botCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabela = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.SSip = new TextBox();
            this.SSport = new TextBox();
            this.PaperCutServerIP = new TextBox();
            this.PortaDefinida = new TextBox();
            this.PortaContaDefinida = new TextBox();
            this.SSPass = new TextBox();
            this.cbComplex = new CheckBox();
            this.cbSharedAccounts = new CheckBox();
            this.cbSendCardSerial = new CheckBox();
            this.cdInverteSerial = new CheckBox();
            this.botOk = new Button();
            this.botCancel = new Button();
            this.tabela.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabela
            // 
            this.tabela.ColumnCount = 2;
            this.tabela.Dock = DockStyle.Fill;
            this.tabela.Padding = new Padding(8);
            this.tabela.Controls.Add(this.label7, 0, 0);
            this.tabela.Controls.Add(this.SSip, 1, 0);
            this.tabela.Controls.Add(this.label8, 0, 1);
            this.tabela.Controls.Add(this.SSport, 1, 1);
            this.tabela.Controls.Add(this.label1, 0, 2);
            this.tabela.Controls.Add(this.PaperCutServerIP, 1, 2);
            this.tabela.Controls.Add(this.label6, 0, 3);
            this.tabela.Controls.Add(this.PortaDefinida, 1, 3);
            this.tabela.Controls.Add(this.label4, 0, 4);
            this.tabela.Controls.Add(this.PortaContaDefinida, 1, 4);
            this.tabela.Controls.Add(this.label2, 0, 5);
            this.tabela.Controls.Add(this.SSPass, 1, 5);
            this.tabela.Controls.Add(this.label3, 0, 6);
            this.tabela.Controls.Add(this.cbComplex, 1, 6);
            this.tabela.Controls.Add(this.label5, 0, 7);
            this.tabela.Controls.Add(this.cbSharedAccounts, 1, 7);
            this.tabela.Controls.Add(this.cbSendCardSerial, 1, 8);
            this.tabela.Controls.Add(this.cdInverteSerial, 1, 9);
            this.tabela.Controls.Add(this.botCancel, 0, 10);
            this.tabela.Controls.Add(this.botOk, 1, 10);
            this.tabela.RowCount = 11;
            // 
            // labels and fields
            // 
            this.label7.Text = "Servidor SIGE";
            this.label8.Text = "Porta SIGE";
            this.label4.Text = "Porta Contas";
            foreach (Label l in new Label[] { label1, label2, label3, label4, label5, label6, label7, label8 })
            {
                l.AutoSize = true;
                l.Anchor = AnchorStyles.Left;
            }
            foreach (TextBox t in new TextBox[] { SSip, SSport, PaperCutServerIP, PortaDefinida, PortaContaDefinida, SSPass })
                t.Width = 180;
            this.PaperCutServerIP.Text = "localhost";
            this.PortaDefinida.Text = "9605";
            this.PortaContaDefinida.Text = "9605";
            this.SSPass.UseSystemPasswordChar = true;
            this.cbSendCardSerial.AutoSize = true;
            this.cbSendCardSerial.Checked = true;
            this.cdInverteSerial.AutoSize = true;
            // 
            // botOk, botCancel
            // 
            this.botOk.DialogResult = DialogResult.OK;
            this.botCancel.DialogResult = DialogResult.Cancel;
            // 
            // frmAppConfigPaperCut
            // 
            this.AcceptButton = this.botOk;
            this.CancelButton = this.botCancel;
            this.ClientSize = new System.Drawing.Size(380, 360);
            this.Controls.Add(this.tabela);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAppConfigPaperCut";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.tabela.ResumeLayout(false);
            this.tabela.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
