/*
 * Modal dialog that takes a free-text observation and, when confirmed, blocks each card in a
 * supplied list. Run creates the form, gives it the list and shows it modally. Only an OK result
 * touches the cards; Cancel or closing the window leaves them unchanged.
 */
using QuabeLor.Business.Cartoes;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
    public class frmBloquearCartao : System.Windows.Forms.Form
    {
		private MioGroupBox mioGroupBox1;
		private MioBotao botCancel;
		private MioBotao botOk;
		private CLabel cLabel1;
		private CTextBox tbObs;
		private System.ComponentModel.IContainer components = null;

		public frmBloquearCartao()
        {
            InitializeComponent();
            this.Icon = QuabeLor.Resources.Properties.Resources.icon_lock;
			this.botCancel.Text = MioResources.Cancel;
			this.botOk.Text = MioResources.Ok;
			this.cLabel1.Text = MioResources.Observacoes + ":";
			this.Text = MioResources.BloquearCartao;
        }

		public static void Run(CartaoList cl)
        { 
           frmBloquearCartao f = new frmBloquearCartao();
           f.Cartoes = cl;
           // OK comes from botOk's DialogResult. The same tbObs text goes to every card, and Obs
           // is set before Bloquear, so it is already on the card when that call runs.
           if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
                foreach (Cartao c in f.Cartoes)
				{
					c.Obs = f.tbObs.Text;
					c.Bloquear();
				}
        }
                     
        public CartaoList Cartoes
        {
            get;
            set;
        }
     
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBloquearCartao));
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.botCancel = new QuabeLor.Forms.Common.MioBotao();
			this.botOk = new QuabeLor.Forms.Common.MioBotao();
			this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.tbObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.mioGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.botCancel);
			this.mioGroupBox1.Controls.Add(this.botOk);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(14, 288);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(455, 46);
			this.mioGroupBox1.TabIndex = 2;
			this.mioGroupBox1.TabStop = false;
			// 
			// botCancel
			// 
			this.botCancel.CheckPermission = false;
			this.botCancel.CommandID = ((long)(0));
			this.botCancel.CommandKey = "";
			this.botCancel.DefaultButton = false;
			this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.botCancel.Enabled2 = true;
			this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Padrao;
			this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
			this.botCancel.IconKey = null;
			this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(374, 12);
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
			// botOk
			// 
			this.botOk.CheckPermission = true;
			this.botOk.CommandID = ((long)(0));
			this.botOk.CommandKey = "";
			this.botOk.DefaultButton = true;
			this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.botOk.Enabled2 = true;
			this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Padrao;
			this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
			this.botOk.IconKey = null;
			this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
			this.botOk.IsTranslated = false;
			this.botOk.Location = new System.Drawing.Point(293, 12);
			this.botOk.Name = "botOk";
			this.botOk.ShortcutText = "";
			this.botOk.ShowShortcut = false;
			this.botOk.Size = new System.Drawing.Size(75, 28);
			this.botOk.TabIndex = 0;
			this.botOk.Text = "Ok";
			this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
			this.botOk.UseVisualStyleBackColor = true;
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(12, 24);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(73, 13);
			this.cLabel1.TabIndex = 4;
			this.cLabel1.Text = "Observações:";
			// 
			// tbObs
			// 
			this.tbObs.AcceptsReturn = true;
			this.tbObs.Location = new System.Drawing.Point(14, 47);
			this.tbObs.Multiline = true;
			this.tbObs.Name = "tbObs";
			this.tbObs.OnlyNumbers = false;
			this.tbObs.Size = new System.Drawing.Size(455, 235);
			this.tbObs.TabIndex = 5;
			// 
			// frmBloquearCartao
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(481, 346);
			this.Controls.Add(this.tbObs);
			this.Controls.Add(this.cLabel1);
			this.Controls.Add(this.mioGroupBox1);
			this.Name = "frmBloquearCartao";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Bloquear Cartao";
			this.mioGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
