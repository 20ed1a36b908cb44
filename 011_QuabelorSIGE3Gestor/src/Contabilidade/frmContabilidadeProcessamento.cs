/*
 * Runs one accounting processing for a name, month and year chosen by the user, and reports the
 * outcome in a message box. Run creates the dialog, shows it modally and returns the ContabProc
 * only when the dialog closed with OK and the stored result is OK; on cancel or failure it returns
 * null. The constructor creates the ContabProc against the application database, wires the
 * Processar button to botOk_Click and defaults month and year to today. botOk_Click fills _result
 * before it sets DialogResult.OK, which is the only path on which Run reads _result.
 */
#region using...
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Contabilidade.Processamento;
#endregion

namespace QuabeLor.SIGE3.Gestor.Contabilidade
{
    public class frmContabilidadeProcessamento : FormBase
    {
        #region Variaveis Locais
        /// <summary>
        /// Created once per dialog in the constructor; Run hands this same instance back to the
        /// caller after a successful processing.
        /// </summary>
        ContabProc _ContabProc;
        /// <summary>
        /// Stays null until botOk_Click runs Processar.
        /// </summary>
        ProcessamentoResult _result;

        /// <summary>
        /// Holds the instance most recently created by Run; a later call to Run replaces it.
        /// </summary>
        private static frmContabilidadeProcessamento form;

        #region Controles
        private MioBotao mioBotao3;
        private MioBotao mioBotao2;
        private MioGroupBox mioGroupBox2;
        private MioNumericUpDown nudAnoMesDe;
        private MioLabel mioLabel2;
        private MioLabel mioLabel1;
        private MioTextBox tbNome;
        private MioLabel mioLabel3;
        private MioNumericUpDown nudMesDe;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #endregion

        #region Construtores
        public frmContabilidadeProcessamento()
        {
            this.InitializeComponent();
            // Lowers the designer's limit of 9999, so the year spinner accepts 1 to 3000.
            this.nudAnoMesDe.Maximum = 3000;

            _ContabProc = new Business.Contabilidade.Processamento.ContabProc(Sige3AppBase.Database);

            this.mioBotao2.Click += this.botOk_Click;

            // Overrides the designer's initial value of 1; the current month always falls inside
            // the spinner's 1 to 12 range.
            this.nudMesDe.Value = DateTime.Now.Month;
            this.nudAnoMesDe.Value = DateTime.Now.Year;

            this.mioBotao2.Text = MioResources.Processar;
            this.mioBotao3.Text = MioResources.Cancel;
            this.mioLabel1.Text = MioResources.Nome;
            this.mioLabel2.Text = MioResources.Mes;
            this.mioLabel3.Text = MioResources.Ano;
            this.Text = MioResources.ProcessamentoContabilidade;

        }

        #region Eventos dos controles
        private void botOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tbNome.Text))
            {
                // Resetting DialogResult to None keeps the modal dialog open so the user can type
                // a name and try again.
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Informacao, MioResources.O_nome_do_processamento_nao_pode_ser_vazio_, MsgBots.Ok);
                return;
            }
            this._ContabProc.Nome = this.tbNome.Text;
            // Year is passed before month; for example a choice of March 2024 calls
            // Processar(true, 2024, 3).
            _result = this._ContabProc.Processar(true, (int)nudAnoMesDe.Value, (int)nudMesDe.Value);
            if (_result.Result == ProcessamentoResult.Results.OK)
                MsgBox.Go(MsgTipo.Alerta, MioResources.ProcessamentoConcluidoComSucesso, MsgBots.Ok);
            else
                MsgBox.Go(MsgTipo.Erro, MioResources.Ocorreram_erros_ao_realizar_o_processamento_ + "\n\r" + _result.ErrorMsg(), MsgBots.Ok);
            // The dialog closes with OK after a failure too, so Run must check _result to tell
            // success from failure.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
        #endregion

        #region Metodos Publicos
        public static Business.Contabilidade.Processamento.ContabProc Run()
        {
            form = new frmContabilidadeProcessamento();

            // A cancel or a window close returns here before _result, which may still be null, is
            // read.
            if (form.ShowDialog() != DialogResult.OK) return null;
            if (form._result.Result == ProcessamentoResult.Results.OK)
                return form._ContabProc;
            return null;
        }
        #endregion

        #region InitializeComponent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContabilidadeProcessamento));
            this.mioBotao2 = new MioBotao();
            this.mioBotao3 = new MioBotao();
            this.mioGroupBox2 = new MioGroupBox();
            this.tbNome = new MioTextBox();
            this.mioLabel1 = new MioLabel();
            this.nudMesDe = new MioNumericUpDown();
            this.nudAnoMesDe = new MioNumericUpDown();
            this.mioLabel2 = new MioLabel();
            this.mioLabel3 = new MioLabel();
            this.mioGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMesDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesDe)).BeginInit();
            this.SuspendLayout();
            // 
            // mioBotao2
            // 
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = true;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = MioBotao.Formatos.Normal;
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(16, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(99, 28);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Processar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = MioBotao.Tipos.OK;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioBotao3
            // 
            this.mioBotao3.CommandKey = "";
            this.mioBotao3.DefaultButton = false;
            this.mioBotao3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao3.Enabled2 = true;
            this.mioBotao3.Formato = MioBotao.Formatos.Normal;
            this.mioBotao3.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao3.Icone")));
            this.mioBotao3.IconKey = null;
            this.mioBotao3.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao3.Image")));
            this.mioBotao3.IsTranslated = false;
            this.mioBotao3.Location = new System.Drawing.Point(137, 12);
            this.mioBotao3.Name = "mioBotao3";
            this.mioBotao3.ShortcutText = "";
            this.mioBotao3.ShowShortcut = false;
            this.mioBotao3.Size = new System.Drawing.Size(101, 28);
            this.mioBotao3.TabIndex = 2;
            this.mioBotao3.Text = "Cancelar";
            this.mioBotao3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao3.Tipo = MioBotao.Tipos.Cancel;
            this.mioBotao3.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mioBotao2);
            this.mioGroupBox2.Controls.Add(this.mioBotao3);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(15, 135);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(244, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // tbNome
            // 
            this.tbNome.DataType = MioTextBox.DataTypes.Normal;
            this.tbNome.HasSearchDelay = false;
            this.tbNome.HourFormat = "HH:MM";
            this.tbNome.Location = new System.Drawing.Point(15, 44);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(244, 20);
            this.tbNome.TabIndex = 3;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(12, 28);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(35, 13);
            this.mioLabel1.TabIndex = 2;
            this.mioLabel1.Text = "Nome";
            // 
            // nudMesDe
            // 
            this.nudMesDe.Location = new System.Drawing.Point(80, 85);
            this.nudMesDe.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMesDe.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMesDe.Name = "nudMesDe";
            this.nudMesDe.Size = new System.Drawing.Size(40, 20);
            this.nudMesDe.TabIndex = 9;
            this.nudMesDe.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAnoMesDe
            // 
            this.nudAnoMesDe.Location = new System.Drawing.Point(161, 85);
            this.nudAnoMesDe.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudAnoMesDe.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnoMesDe.Name = "nudAnoMesDe";
            this.nudAnoMesDe.Size = new System.Drawing.Size(60, 20);
            this.nudAnoMesDe.TabIndex = 8;
            this.nudAnoMesDe.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(47, 87);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(27, 13);
            this.mioLabel2.TabIndex = 10;
            this.mioLabel2.Text = "Mês";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(129, 87);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(26, 13);
            this.mioLabel3.TabIndex = 11;
            this.mioLabel3.Text = "Ano";
            // 
            // frmContabilidadeProcessamento
            // 
            this.AcceptButton = this.mioBotao2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 190);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.nudMesDe);
            this.Controls.Add(this.nudAnoMesDe);
            this.Controls.Add(this.tbNome);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.mioGroupBox2);
            this.Name = "frmContabilidadeProcessamento";
            this.Text = "Processamento de Contabilidade";
            this.mioGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMesDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesDe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
