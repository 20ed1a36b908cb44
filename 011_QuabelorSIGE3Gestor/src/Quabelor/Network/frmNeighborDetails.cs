/*
 * Modal dialog that shows one network terminal's IP address, its type and whether it answers a
 * ping. Run builds the form and fills the labels, resolving the IP and pinging synchronously under
 * a wait cursor. It then blocks in ShowDialog until the close button, whose DialogResult is OK,
 * ends the dialog. The type shown depends on the static multi-group flag kept by
 * ucNetworkNeighborhood.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using QuabeLor.Strings;

using QuabeLor.Forms;

namespace QuabeLor.Network
{
	/// <summary>
	/// Summary description for frmNeighborDetails.
	/// </summary>
	public class frmNeighborDetails : System.Windows.Forms.Form
	{
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		private QuabeLor.Forms.Common.MioLabel lIP;
		private QuabeLor.Forms.Common.MioBotao btnFechar;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
		private QuabeLor.Forms.Common.MioLabel lTipo;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox3;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox4;
		private QuabeLor.Forms.Common.MioLabel lStatus;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmNeighborDetails()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Replaces the designer's client size with a fixed outer size.
            this.Size = new Size(262,234);

            mioGroupBox1.Text = MioResources.EnderecoIP;
            btnFechar.Text = MioResources.Fechar;
            mioGroupBox2.Text = MioResources.Tipo;
            mioGroupBox4.Text = MioResources.Estado;
            this.Text = MioResources.Detalhes;

		}

        public static void Run(NetworkTerminal terminal, Point posicao)
        {
            frmNeighborDetails frm = new frmNeighborDetails();
            frm.Cursor = Cursors.WaitCursor;
            frm.Text = MioResources.Detalhes + " - " + terminal.Name;
            frm.Location = posicao;
            // Reading IP may resolve the name and store the address in this parameter copy, so the
            // ping below reuses it instead of resolving again.
            frm.lIP.Text = terminal.IP;
			// Outside multi-group mode, every machine is reported as PC whatever its stored type.
			if (ucNetworkNeighborhood.IsMultiGroup)
				frm.lTipo.Text = terminal.TerminalTipo.ToString();
			else
				frm.lTipo.Text = NetworkTerminal.TerminalTipos.PC.ToString();
            frm.lStatus.Text = PingToIp(terminal.IP) ? MioResources.Ligado : MioResources.Desligado;

            frm.Cursor = Cursors.Default;
            frm.ShowDialog();

        }
        /// <summary>
        /// Only the out flag is used; the returned text is discarded.
        /// </summary>
        private static bool PingToIp(string machineIP)
       {
			bool success = false;
			string s_retorno = IP.PingToIp(machineIP, out success);   
			return success;
       }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNeighborDetails));
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lIP = new QuabeLor.Forms.Common.MioLabel();
            this.btnFechar = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lTipo = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox3 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lStatus = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.mioGroupBox3.SuspendLayout();
            this.mioGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lIP);
            this.mioGroupBox1.Location = new System.Drawing.Point(6, 3);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(244, 46);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Endereço IP";
            // 
            // lIP
            // 
            this.lIP.AutoSize = true;
            this.lIP.Location = new System.Drawing.Point(12, 20);
            this.lIP.Name = "lIP";
            this.lIP.Size = new System.Drawing.Size(13, 13);
            this.lIP.TabIndex = 0;
            this.lIP.Text = "_";
            // 
            // btnFechar
            // 
            this.btnFechar.CommandKey = "";
            this.btnFechar.DefaultButton = false;
            this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFechar.Enabled2 = true;
            this.btnFechar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Imagem;
            this.btnFechar.Icone = ((System.Drawing.Icon)(resources.GetObject("btnFechar.Icone")));
            this.btnFechar.IconKey = null;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(163, 12);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.ShortcutText = "";
            this.btnFechar.ShowShortcut = false;
            this.btnFechar.Size = new System.Drawing.Size(75, 28);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFechar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnFechar.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.lTipo);
            this.mioGroupBox2.Location = new System.Drawing.Point(6, 55);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(244, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Tipo";
            // 
            // lTipo
            // 
            this.lTipo.AutoSize = true;
            this.lTipo.Location = new System.Drawing.Point(12, 20);
            this.lTipo.Name = "lTipo";
            this.lTipo.Size = new System.Drawing.Size(13, 13);
            this.lTipo.TabIndex = 0;
            this.lTipo.Text = "_";
            // 
            // mioGroupBox3
            // 
            this.mioGroupBox3.Controls.Add(this.btnFechar);
            this.mioGroupBox3.Location = new System.Drawing.Point(6, 154);
            this.mioGroupBox3.Name = "mioGroupBox3";
            this.mioGroupBox3.Size = new System.Drawing.Size(244, 46);
            this.mioGroupBox3.TabIndex = 3;
            this.mioGroupBox3.TabStop = false;
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Controls.Add(this.lStatus);
            this.mioGroupBox4.Location = new System.Drawing.Point(6, 107);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(244, 46);
            this.mioGroupBox4.TabIndex = 2;
            this.mioGroupBox4.TabStop = false;
            this.mioGroupBox4.Text = "Estado";
            // 
            // lStatus
            // 
            this.lStatus.AutoSize = true;
            this.lStatus.Location = new System.Drawing.Point(12, 20);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(13, 13);
            this.lStatus.TabIndex = 0;
            this.lStatus.Text = "_";
            // 
            // frmNeighborDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 206);
            this.ControlBox = false;
            this.Controls.Add(this.mioGroupBox4);
            this.Controls.Add(this.mioGroupBox3);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmNeighborDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Detalhes";
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.mioGroupBox2.PerformLayout();
            this.mioGroupBox3.ResumeLayout(false);
            this.mioGroupBox4.ResumeLayout(false);
            this.mioGroupBox4.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
