/*
 * Shows a modal dialog where the user picks one plan of type PlanoTipos.Banco and returns it to
 * the caller. Run builds the form. The constructor lays out the controls and then fills the cPlano
 * combo through Init. Run then shows the dialog and reads the selection only when the dialog
 * closes with OK.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Security;
using QuabeLor.Forms.Containers;
using QuabeLor.Business.Planos;

namespace QuabeLor.SIGE3.Gestor.Documentos.Tickets
{
	public class frmEscolherContaTicket : System.Windows.Forms.Form
	{
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		private QuabeLor.Forms.Common.MioBotao mioBotao1;
		private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lvlTipoDocumento;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cPlano;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmEscolherContaTicket()
		{
			// Required for Windows Form Designer support
            InitializeComponent();
            // Set after InitializeComponent so the resource string replaces the designer's fixed
            // "Escolher Conta" title.
            this.Text = QuabeLor.Strings.MioResources.EscolhaConta;
            // Must follow InitializeComponent, because cPlano does not exist until the designer
            // code creates it.
            Init();

		}

        private void Init()
        {
            // Display and value members are set before DataSource, so the list is shown by Nome
            // and keyed by PlanoID from the first bind.
            cPlano.DisplayMember = "Nome";
            cPlano.ValueMember = "PlanoID";
            cPlano.DataSource = PlanoList.GetByTipo(QuabeLor.Types.Enums2.PlanoTipos.Banco);
        }

        public static Plano Run()
        {
            var frm = new frmEscolherContaTicket();

            // Cancel, closing the window, or any result other than OK gives null, so callers must
            // check for null.
            if (frm.ShowDialog() != DialogResult.OK)
                return null;

            // Only mioBotao1 closes with OK, so the selection is read only after that
            // confirmation.
            return frm.cPlano.GetSelected<Plano>();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscolherContaTicket));
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.lvlTipoDocumento = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cPlano = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.mioBotao1);
            this.mioGroupBox1.Controls.Add(this.mioBotao2);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 79);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(380, 46);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = 0;
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Menu;
            this.mioBotao1.Hash = "Ok";
            this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(216, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = 0;
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Menu;
            this.mioBotao2.Hash = "Cancel";
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(297, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // lvlTipoDocumento
            // 
            this.lvlTipoDocumento.AutoSize = true;
            this.lvlTipoDocumento.Location = new System.Drawing.Point(23, 29);
            this.lvlTipoDocumento.Name = "lvlTipoDocumento";
            this.lvlTipoDocumento.Size = new System.Drawing.Size(35, 13);
            this.lvlTipoDocumento.TabIndex = 5;
            this.lvlTipoDocumento.Text = "Conta";
            // 
            // cPlano
            // 
            this.cPlano.AutoSort = true;
            this.cPlano.CanHaveNull = false;
            this.cPlano.ConstrutorVazio = false;
            this.cPlano.DisableSearch = false;
            this.cPlano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPlano.FormattingEnabled = true;
            this.cPlano.InListRefresh = false;
            this.cPlano.Location = new System.Drawing.Point(26, 45);
            this.cPlano.Name = "cPlano";
            this.cPlano.NullName = "Nenhum";
            this.cPlano.Size = new System.Drawing.Size(346, 21);
            this.cPlano.TabIndex = 4;
            // 
            // frmEscolherContaTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 125);
            this.Controls.Add(this.lvlTipoDocumento);
            this.Controls.Add(this.cPlano);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscolherContaTicket";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Escolher Conta";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
