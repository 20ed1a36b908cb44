using QuabeLor.Business;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Migracoes
{
    public class frmManutencaoDadosPessoais : Form
    {
        /// <summary>
        /// Has the same signature as ProcessaPB, so ProcessaPB can marshal a call to itself through
        /// Invoke.
        /// </summary>
        public delegate void _ProgressValue(string texto, int value, int maxvalue);

        private MioGroupBox mioGroupBox1;
        private MioBotao btnOk;
        private MioBotao btnCancel;
        private ProgressBar progressBar1;
        private Label lInfo;
        private Label lUtilizadores;
        private Label lClientes;
        private Label lDocumentos;
        private Label lInfoProcessamento;
        private IContainer components = null;

        public frmManutencaoDadosPessoais()
        {
            InitializeComponent();
            this.Text = MioResources.ManutencaoDadosPessoais;
            lInfo.Text = MioResources.DesejaRealizarOfuscamento;
            lUtilizadores.Text = MioResources.Utilizador;
            lClientes.Text = MioResources.Clientes;
            lDocumentos.Text = MioResources.Documentos;
        }

        /// <summary>
        /// Returns OK only after btnOk_Click has finished processing; closing the dialog any other
        /// way, including with btnCancel, returns Cancel and shows no message.
        /// </summary>
        public static DialogResult Run()
        {
            frmManutencaoDadosPessoais frm = new frmManutencaoDadosPessoais();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(MioResources.OperacaoEfectuadaComSucesso);
                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }

        
        private void ProcessaOfuscamento()
        {
            int prmHistoricoDocumentos = MioApplication.Params.RGPD_HistoricoDocumentos;
            int prmHistoricoUtilizador = MioApplication.Params.RGPD_HistoricoUtilizadores;
            int prmHistoricoCliente = MioApplication.Params.RGPD_HistoricoClientes;
            int prmHistoricoPreInscricoes = MioApplication.Params.RGPD_HistoricoPreInscricoes;

            
            // Each single-call stage shows 0 of 1, then 1 of 1 once it finishes, then blocks for
            // two seconds with the bar full.
            ProcessaPB(MioResources.A_processar_utilizadores,0, 1);
            if (prmHistoricoUtilizador > 0) Sige3AppBase.Database.PropertiesProvider.ProcessaOfuscamentoUtilizadores(prmHistoricoUtilizador);
            ProcessaPB(MioResources.A_processar_utilizadores, 1, 1);
            System.Threading.Thread.Sleep(2000);
            
            ProcessaPB(MioResources.A_processar_clientes, 0, 1);
            if (prmHistoricoCliente > 0) Sige3AppBase.Database.PropertiesProvider.ProcessaOfuscamentoCliente(prmHistoricoCliente);
            ProcessaPB(MioResources.A_processar_clientes, 1, 1);
            System.Threading.Thread.Sleep(2000);

            ProcessaPB(MioResources.A_processar_pre_inscricoes, 0, 1);
            if (prmHistoricoPreInscricoes > 0) Sige3AppBase.Database.PropertiesProvider.ProcessaOfuscamentoPI(prmHistoricoPreInscricoes);
            ProcessaPB(MioResources.A_processar_pre_inscricoes, 1, 1);
            System.Threading.Thread.Sleep(2000);


            // Documents are processed in repeated calls, with the bar cycling through 0 to 100
            // instead of showing real progress.
            ProcessaPB(MioResources.A_processar_documentos, 0, 100);
            int i = 0;
            if (prmHistoricoDocumentos > 0)
            {
                int ret;
                do
                {
                    i++;
                    // Pumps messages between calls so the form can repaint, because the loop runs
                    // on the UI thread.
                    Applications.MioApplicationBase.DoEvents();
                    object resultado = Sige3.Business.Sige3AppBase.Database.PropertiesProvider.ProcessaOfuscamentoDocumentos(prmHistoricoDocumentos);
                    // A null or DBNull result counts as 0, which ends the loop; only a result of
                    // exactly 100 runs another call.
                    if (resultado == null || resultado == System.DBNull.Value) ret = 0; else ret = (int)resultado;
                    // Keeps i within the bar's Maximum: on the 101st call i reaches 101, is reset
                    // to 0 and is shown as 0.
                    if (i > 100) i = 0;
                    ProcessaPB(MioResources.A_processar_documentos, i, 100);
                } while (ret == 100);
            }
            ProcessaPB(MioResources.A_processar_documentos, 100, 100);
            System.Threading.Thread.Sleep(2000);
        }

        private void ProcessaPB(string texto, int value, int maxvalue)
        {
            // Calls from another thread are re-run on the control's own thread.
            if (progressBar1.InvokeRequired)
            {
                progressBar1.Invoke(new _ProgressValue(ProcessaPB), new object[] { texto, value, maxvalue });
            }
            else
            {
                Applications.MioApplicationBase.DoEvents();
                // Maximum is set before Value so the new Value is in range, for example when
                // moving from 1 of 1 to 50 of 100.
                progressBar1.Maximum = maxvalue;
                progressBar1.Value = value;
                lInfoProcessamento.Text = texto;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(MioResources.Esta_operacao_nao_e_reversivel_deseja_continuar, MioResources.Informacao, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Disabled because DoEvents during processing could otherwise let a second click
                // start the operation again.
                btnOk.Enabled = false;
                ProcessaOfuscamento();
                btnOk.Enabled = true;
                // Closing with OK makes Run show the success message.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.lInfo = new Label();
            this.lUtilizadores = new Label();
            this.lClientes = new Label();
            this.lDocumentos = new Label();
            this.lInfoProcessamento = new Label();
            this.mioGroupBox1 = new MioGroupBox();
            this.btnOk = new MioBotao();
            this.btnCancel = new MioBotao();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 149);
            this.progressBar1.Maximum = 1;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(428, 23);
            this.progressBar1.TabIndex = 5;
            // 
            // lInfo
            // 
            this.lInfo.Location = new Point(24, 23);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new Size(410, 39);
            this.lInfo.TabIndex = 6;
            this.lInfo.Text = "Deseja realizar o ofuscamento dos dados pessoais das seguintes tabelas, de acordo com os períodos estabelecidos?";
            // 
            // lUtilizadores
            // 
            this.lUtilizadores.AutoSize = true;
            this.lUtilizadores.Location = new Point(24, 73);
            this.lUtilizadores.Name = "lUtilizadores";
            this.lUtilizadores.Size = new Size(61, 13);
            this.lUtilizadores.TabIndex = 8;
            this.lUtilizadores.Text = "Utilizadores";
            // 
            // lClientes
            // 
            this.lClientes.AutoSize = true;
            this.lClientes.Location = new Point(24, 99);
            this.lClientes.Name = "lClientes";
            this.lClientes.Size = new Size(44, 13);
            this.lClientes.TabIndex = 9;
            this.lClientes.Text = "Clientes";
            // 
            // lDocumentos
            // 
            this.lDocumentos.AutoSize = true;
            this.lDocumentos.Location = new Point(24, 122);
            this.lDocumentos.Name = "lDocumentos";
            this.lDocumentos.Size = new Size(67, 13);
            this.lDocumentos.TabIndex = 10;
            this.lDocumentos.Text = "Documentos";
            // 
            // lInfoProcessamento
            // 
            this.lInfoProcessamento.AutoSize = true;
            this.lInfoProcessamento.Location = new Point(24, 177);
            this.lInfoProcessamento.Name = "lInfoProcessamento";
            this.lInfoProcessamento.Size = new Size(0, 13);
            this.lInfoProcessamento.TabIndex = 11;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.btnOk);
            this.mioGroupBox1.Controls.Add(this.btnCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new Point(12, 193);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new Size(428, 50);
            this.mioGroupBox1.TabIndex = 4;
            this.mioGroupBox1.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = 0L;
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = MioBotao.Formatos.Normal;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new Point(266, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new Size(75, 28);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = MioBotao.Tipos.Ok;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = 0L;
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = MioBotao.Formatos.Normal;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new Point(347, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = MioBotao.Tipos.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmManutencaoDadosPessoais
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(452, 255);
            this.Controls.Add(this.lInfoProcessamento);
            this.Controls.Add(this.lDocumentos);
            this.Controls.Add(this.lClientes);
            this.Controls.Add(this.lUtilizadores);
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManutencaoDadosPessoais";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmManutencaoDadosPessoais";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
