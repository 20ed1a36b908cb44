/*
 * Shows and edits the settings of one door access point as grouped fields: name, relay number and
 * opening time. DataBind links the edited AcessoPontoPorta to its parent when that parent is an
 * AcessoPonto, then binds each field to its matching property. The Item property gives the base
 * viewer's item as that type.
 */
namespace QuabeLor.SIGE3.Gestor.Acessos.AcessoPorta
{
    using QuabeLor.Business.Acessos;
    using QuabeLor.Business.ControloAcessos;
    using QuabeLor.Forms;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ivAcessoPontoPorta : ItemViewer
    {
        private IContainer components = null;
        private Forms.Containers.MioGroupBox gbConfig;
        private Forms.Containers.MioGroupBox gbInfo;
        private Forms.Containers.MioGroupBox gbOpcoes;
        private Forms.NewForms.CommonControls.CLabel lNome;
        private Forms.NewForms.CommonControls.CLabel lRele;
        private Forms.NewForms.CommonControls.CLabel lTempoAbertura;
        private Forms.NewForms.CommonControls.CNumericUpAndDownInt nudRele;
        private Forms.NewForms.CommonControls.CNumericUpAndDownInt nudTempoAbertura;
        private Forms.NewForms.CommonControls.CTextBox tbNome;

        public ivAcessoPontoPorta()
        {
            this.InitializeComponent();
            base.Title = "Configuração porta";
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The item is linked only when the viewer's parent is an AcessoPonto. Otherwise the
            // item's existing AcessoPonto is left untouched.
            if (base.ParentObject is AcessoPonto)
                Item.AcessoPonto = (AcessoPonto)base.ParentObject;
            this.tbNome.Bind(Item, "Nome");
            this.nudRele.Bind(Item, "Rele");
            this.nudTempoAbertura.Bind(Item, "TempoAbertura");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.gbInfo = new Forms.Containers.MioGroupBox();
            this.tbNome = new Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lNome = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.gbConfig = new Forms.Containers.MioGroupBox();
            this.nudRele = new Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.lRele = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.gbOpcoes = new Forms.Containers.MioGroupBox();
            this.nudTempoAbertura = new Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.lTempoAbertura = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.gbConfig.SuspendLayout();
            this.nudRele.BeginInit();
            this.gbOpcoes.SuspendLayout();
            this.nudTempoAbertura.BeginInit();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.gbOpcoes);
            this.panel1.Controls.Add(this.gbConfig);
            this.panel1.Controls.Add(this.gbInfo);
            this.panel1.Size = new Size(0x1d2, 260);
            this.gbInfo.Controls.Add(this.tbNome);
            this.gbInfo.Controls.Add(this.lNome);
            this.gbInfo.DoNotTranslate = false;
            this.gbInfo.ForeColor = SystemColors.ControlDarkDark;
            this.gbInfo.Location = new Point(13, 11);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(0x1ba, 0x4d);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "Informação";
            this.tbNome.Location = new Point(0x42, 0x1d);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new Size(0x15f, 20);
            this.tbNome.TabIndex = 1;
            this.lNome.AutoSize = true;
            this.lNome.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lNome.ForeColor = SystemColors.ControlText;
            this.lNome.Location = new Point(0x12, 0x20);
            this.lNome.Name = "lNome";
            this.lNome.Size = new Size(0x27, 13);
            this.lNome.TabIndex = 0;
            this.lNome.Text = "Nome";
            this.gbConfig.Controls.Add(this.nudRele);
            this.gbConfig.Controls.Add(this.lRele);
            this.gbConfig.DoNotTranslate = false;
            this.gbConfig.ForeColor = SystemColors.ControlDarkDark;
            this.gbConfig.Location = new Point(13, 0x5e);
            this.gbConfig.Name = "gbConfig";
            this.gbConfig.Size = new Size(0x1ba, 0x48);
            this.gbConfig.TabIndex = 1;
            this.gbConfig.TabStop = false;
            this.gbConfig.Text = "Configuração";
            this.nudRele.Location = new Point(0x39, 0x1f);
            this.nudRele.Maximum = new decimal(new int[] { -1, 0x7fffffff, 0, 0 });
            this.nudRele.Name = "nudRele";
            this.nudRele.ShowMoney = false;
            this.nudRele.Size = new Size(0x4b, 20);
            this.nudRele.TabIndex = 1;
            this.lRele.AutoSize = true;
            this.lRele.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lRele.ForeColor = SystemColors.ControlText;
            this.lRele.Location = new Point(0x12, 0x21);
            this.lRele.Name = "lRele";
            this.lRele.Size = new Size(0x21, 13);
            this.lRele.TabIndex = 0;
            this.lRele.Text = "Relé";
            this.gbOpcoes.Controls.Add(this.nudTempoAbertura);
            this.gbOpcoes.Controls.Add(this.lTempoAbertura);
            this.gbOpcoes.DoNotTranslate = false;
            this.gbOpcoes.ForeColor = SystemColors.ControlDarkDark;
            this.gbOpcoes.Location = new Point(13, 172);
            this.gbOpcoes.Name = "gbOpcoes";
            this.gbOpcoes.Size = new Size(0x1ba, 0x4a);
            this.gbOpcoes.TabIndex = 2;
            this.gbOpcoes.TabStop = false;
            this.gbOpcoes.Text = "Opções";
            this.nudTempoAbertura.Location = new Point(0x8a, 0x1f);
            this.nudTempoAbertura.Maximum = new decimal(new int[] { -1, 0x7fffffff, 0, 0 });
            this.nudTempoAbertura.Name = "nudTempoAbertura";
            this.nudTempoAbertura.ShowMoney = false;
            this.nudTempoAbertura.Size = new Size(0x6a, 20);
            this.nudTempoAbertura.TabIndex = 1;
            this.lTempoAbertura.AutoSize = true;
            this.lTempoAbertura.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lTempoAbertura.ForeColor = SystemColors.ControlText;
            this.lTempoAbertura.Location = new Point(0x12, 0x21);
            this.lTempoAbertura.Name = "lTempoAbertura";
            this.lTempoAbertura.Size = new Size(0x72, 13);
            this.lTempoAbertura.TabIndex = 0;
            this.lTempoAbertura.Text = "Tempo de abertura";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "ivAcessoPontoPorta";
            base.Size = new Size(0x1dc, 350);
            this.panel1.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbConfig.ResumeLayout(false);
            this.gbConfig.PerformLayout();
            this.nudRele.EndInit();
            this.gbOpcoes.ResumeLayout(false);
            this.gbOpcoes.PerformLayout();
            this.nudTempoAbertura.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// This is a typed view over base.Item. The getter uses a direct cast, so a base item of
        /// any other type throws InvalidCastException.
        /// </summary>
        public AcessoPontoPorta Item
        {
            get
            {
                return (AcessoPontoPorta) base.Item;
            }
            set
            {
                base.Item = value;
            }
        }
    }
}
