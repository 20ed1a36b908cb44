using System.Drawing.Printing;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    public class ivOcorrencia : ItemViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivOcorrencia()
        {
            this.InitializeComponent();
            this.Title = QuabeLor.Strings.CalteviaResources.RegistoDeOcurrencia;

            this.Action = SecurityNS.Securities.Utilizadores.RegistoOcorrencias.Ocorrencias.OcorrenciaLista;

            this.AtribuirNomes();


            this.AddDialogCommand<Business.Ocorrencias.Ocorrencia>(CalteviaResources.Imprimir, QuabeLor.Resources.Properties.Resources.icon_imprimir, Print);
            this.AddDialogCommand<Business.Ocorrencias.Ocorrencia>(CalteviaResources.EnviarSMS, QuabeLor.Resources.Properties.Resources.MensagemEnviar, SendSMS, SecurityNS.Securities.Utilizadores.RegistoOcorrencias.DiretorGestorOcorrencias.ActionName);
            this.AddDialogCommand<Business.Ocorrencias.Ocorrencia>(CalteviaResources.SMS_s, QuabeLor.Resources.Properties.Resources.documento, ListaSMS, SecurityNS.Securities.Utilizadores.RegistoOcorrencias.DiretorGestorOcorrencias.ActionName);
            MostraEnableOpcoes();
        }

        private void AtribuirNomes()
        {
            cLabel1.Text = CalteviaResources.Numero;
            cLabel2.Text = CalteviaResources.Participante;
            cLabel3.Text = CalteviaResources.Local;
            cLabel4.Text = CalteviaResources.Data;
            cLabel5.Text = CalteviaResources.Hora;
            cLabel6.Text = CalteviaResources.AnoLectivo;
            cLabel7.Text = CalteviaResources.Descricao;
            btRemoverArguido.Text = CalteviaResources.Remover;
            btAddArguido.Text = CalteviaResources.Adicionar;
            lblObs.Text = CalteviaResources.Observacoes;
            btAlterarPena.Text = CalteviaResources.Alterar;
            btSelect.Text = CalteviaResources.Seleccionar;
            lblUltimaActData.Text = CalteviaResources.UtlimaAtualizacao + ":";
            miolblOperador.Text = CalteviaResources.Operador + ":";
            groupBoxLastUpd.Text = CalteviaResources.Actualizacao;
            calteviaLblPreDecisao.Text = CalteviaResources.Pre_decisao_diretor;
        }

        private void MostraEnableOpcoes()
        {
            bool DiretorORegra = ((Result)SecurityNS.Securities.CheckSecurity(Types.Enums.ActionType.Aprovar, SecurityNS.Securities.Utilizadores.RegistoOcorrencias.Ocorrencias.OcorrenciaEditarOpcoes.ActionName)).Ok;
            calteviaLblPreDecisao.Enabled = DiretorORegra;
            calteviaCBox.Enabled = DiretorORegra;
            lblDecisoes.Enabled = DiretorORegra;
            ppenas.Enabled = DiretorORegra;
            gridpenas.Enabled = DiretorORegra;
            lblObs.Enabled = DiretorORegra;
            tbObs.Enabled = DiretorORegra;
          
        }

        private void RefreshPanels()
        {

            ppenas.Visible = true;
            parguidos.Visible = true;
        }
        public override QuabeLor.Result Save()
        {
            return base.Save();
        }

        public Business.Ocorrencias.Ocorrencia Item
        {
            get
            {
                return base.Item as Business.Ocorrencias.Ocorrencia;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            if (Item.refAnolectivo == 0) Item.refAnolectivo = Business.NotasFaltas.AnoLectivo.GetActivo().ID;
            cbAnolectivo.Bind<Business.NotasFaltas.AnoLectivoList>(Item, "refAnolectivo");

            if (Item.Numero == 0) Item.Numero = QuabeLor.Business.Ocorrencias.Ocorrencia.GetNewNumeroByAnoLectivo(Item.refAnolectivo);

            tbNumero.Bind(Item, "Numero");
            tbParticipante.Text = Item.ParticipanteNome;
            tbLocal.Bind(Item, "Local");

            dpData.Bind(Item, "DiaRegisto");
            dpHora.Bind(Item, "HoraRegisto");
            tbdescricao.Bind(Item, "Descricao");
            tbObs.Bind(Item, "Obs");

            calteviaCBox.Bind<Business.Ocorrencias.OcorrenciaPreDecisao>(Item, "PreDecisaoDiretor",EnumT.ToString);
            lblNomeOperador.Bind(Item, "NomeOperador");
            lblDataAtualizacao.Bind(Item, "UltimaAtualizacao");
            SetGridArguidos();
            SetGridPenas();
            RefreshPanels();


            if (!Sige3AppBase.CheckSecurity(QuabeLor.Types.Enums.ActionType.Aprovar, SecurityNS.Securities.Utilizadores.RegistoOcorrencias.DiretorGestorOcorrencias))
            {
                if (Item.ID != 0)
                {
                    this.tbNumero.ReadOnly = true;
                    this.cbAnolectivo.Enabled = false;
                    this.tbParticipante.ReadOnly = true;
                    this.btSelect.Enabled = false;
                    this.tbLocal.ReadOnly = true;
                    this.dpData.Enabled = false;
                    this.dpHora.Enabled = false;
                    this.btAddArguido.Enabled = false;
                    this.btRemoverArguido.Enabled = false;
                    this.tbdescricao.ReadOnly = true;
                }
                else
                {
                    this.tbNumero.ReadOnly = false;
                    this.cbAnolectivo.Enabled = true;
                    this.tbParticipante.ReadOnly = false;
                    this.btSelect.Enabled = true;
                    this.tbLocal.ReadOnly = false;
                    this.dpData.Enabled = true;
                    this.dpHora.Enabled = true;
                    this.btAddArguido.Enabled = true;
                    this.btRemoverArguido.Enabled = true;
                    this.tbdescricao.ReadOnly = false;
                }

                tbObs.ReadOnly = true;
                btAlterarPena.Enabled = false;
                gridpenas.ReadOnly = true;
                calteviaCBox.Enabled = false;

            }
            
        }

        private void SetGridArguidos()
        {
            gridarguidos.Columns.Clear();
            gridarguidos.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "UtilizadorNome";
            col2.HeaderText = CalteviaResources.Participado;
            gridarguidos.Columns.Add(col2);

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "Processo";
            col3.HeaderText = CalteviaResources.Processo;
            gridarguidos.Columns.Add(col3);
            
            gridarguidos.List = Item.Arguidos;
            gridarguidos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // auto resize columns
            gridarguidos.AllowUserToResizeColumns = true;

        }

        private void SetGridPenas()
        {
            gridpenas.Columns.Clear();
            gridpenas.AutoGenerateColumns = false;
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "UtilizadorNome";
            col2.HeaderText = CalteviaResources.Participado;
            gridpenas.Columns.Add(col2);

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "PenaNome";
            col3.HeaderText = CalteviaResources.Decisao;
            gridpenas.Columns.Add(col3);

            gridpenas.DataSource = Item.Arguidos;
            gridpenas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // auto resize columns
            gridpenas.AllowUserToResizeColumns = true;
        }

        public static DialogResult Run()
        {
            ivOcorrencia tmpViewer = new ivOcorrencia();
            return ShowForm(tmpViewer, new Business.Ocorrencias.Ocorrencia(Sige3AppBase.Database));
        }

        private void btRemoverArguido_Click(object sender, System.EventArgs e)
        {
            if (gridarguidos.SelectedRows.Count == 0) return;
            Business.Ocorrencias.OcorrenciaUtilizador arguido = (Business.Ocorrencias.OcorrenciaUtilizador)gridarguidos.SelectedRows[0].DataBoundItem;
            Item.Arguidos.Remove(arguido);
            gridarguidos.List = Item.Arguidos;
            gridpenas.List = Item.Arguidos;
        }

        private void btAddArguido_Click(object sender, System.EventArgs e)
        {
            Business.Ocorrencias.OcorrenciaUtilizador arguido = new Business.Ocorrencias.OcorrenciaUtilizador(Sige3AppBase.Database);
            arguido.deleted = default(QuabeLor.Data.Deleteds);
            arguido.Utilizador = Config.Operadores.frmUserChoose.Run(null, Business.Utilizadores.UtilizadorTipos.Todos);
            if (arguido.Utilizador == null) return;
            Item.Arguidos.Add(arguido);
            gridarguidos.List = Item.Arguidos;
            gridpenas.List = Item.Arguidos;
        }

        private void btAlterarPena_Click(object sender, System.EventArgs e)
        {
            if (gridpenas.SelectedRows.Count == 0) return;
            Business.Ocorrencias.OcorrenciaUtilizador arguido = (Business.Ocorrencias.OcorrenciaUtilizador)gridpenas.SelectedRows[0].DataBoundItem;
            int index = Item.Arguidos.IndexOfUtilizadorID(arguido.refUtilizador);
            if (index == -1) return;
            Item.Arguidos[index] = frmAlterarPena.Run(arguido);
            gridarguidos.List = Item.Arguidos;
            gridpenas.List = Item.Arguidos;
            gridpenas.Refresh();
        }

        private void btSelect_Click(object sender, System.EventArgs e)
        {
            Business.Utilizadores.Utilizador participante = Config.Operadores.frmUserChoose.Run(Item.Participante, Business.Utilizadores.UtilizadorTipos.Todos, true);
            if (participante == null) return;
            Item.refutilizadorParticipante = participante.UtilizadorID;
            tbParticipante.Text = Item.ParticipanteNome;
        }

        private void btSelectArguido_Click(object sender, System.EventArgs e)
        {
            Business.Utilizadores.Utilizador utilizador;
            if (Item.Arguido != null && Item.Arguido.refUtilizador != 0)
                utilizador = Config.Operadores.frmUserChoose.Run(Item.Arguido.Utilizador, Business.Utilizadores.UtilizadorTipos.Todos);
            else
                utilizador = Config.Operadores.frmUserChoose.Run(null, Business.Utilizadores.UtilizadorTipos.Todos);
            if (utilizador == null) return;
            Item.Arguido.refUtilizador = utilizador.UtilizadorID;
        }

        private void ckMultiplos_CheckedChanged(object sender, System.EventArgs e)
        {
            RefreshPanels();
        }

        private void calteviaCBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
        }

        private DialogResult Print(Business.Ocorrencias.Ocorrencia x)
        {
            PrinterSettings settings = GetPrinterSettings();
            if (settings != null && Business.Ocorrencias.Ocorrencia.GetByID(Sige3AppBase.Database, Item.ID) != null)
                QuabeLor.SIGE3.Reports.Ocorrencias.PrintOcorrencia.Print(settings, Item);
            return DialogResult.OK;
        }

        private PrinterSettings GetPrinterSettings()
        {
            PrintDialog dialog = new PrintDialog();
            PrinterSettings settings = null;
            if (dialog.ShowDialog() == DialogResult.OK) settings = dialog.PrinterSettings;
            return settings;
        }

        public DialogResult SendSMS(Business.Ocorrencias.Ocorrencia oc)
        {
            return SMSs.ivSMSSend.New(oc);
        }

        public DialogResult ListaSMS(Business.Ocorrencias.Ocorrencia oc)
        {
            lvUtilizadorOcorrenciaSMS.Show(oc);
            return DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNumero = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.dpData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbLocal = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbAnolectivo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.dpHora = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbdescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.parguidos = new QuabeLor.Forms.Containers.CalteviaPanel();
            this.calteviaPanel2 = new QuabeLor.Forms.Containers.CalteviaPanel();
            this.gridarguidos = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.calteviaPanel1 = new QuabeLor.Forms.Containers.CalteviaPanel();
            this.btRemoverArguido = new QuabeLor.Forms.Common.CalteviaBotao();
            this.btAddArguido = new QuabeLor.Forms.Common.CalteviaBotao();
            this.tbObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblObs = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.ppenas = new QuabeLor.Forms.Containers.CalteviaPanel();
            this.calteviaPanel4 = new QuabeLor.Forms.Containers.CalteviaPanel();
            this.gridpenas = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.calteviaPanel5 = new QuabeLor.Forms.Containers.CalteviaPanel();
            this.btAlterarPena = new QuabeLor.Forms.Common.CalteviaBotao();
            this.tbParticipante = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.btSelect = new QuabeLor.Forms.Common.CalteviaBotao();
            this.lblArguidos = new QuabeLor.Forms.Common.CalteviaLabel();
            this.lblDecisoes = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaCBox = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.groupBoxLastUpd = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.lblDataAtualizacao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblUltimaActData = new QuabeLor.Forms.Common.CalteviaLabel();
            this.lblNomeOperador = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.miolblOperador = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLblPreDecisao = new QuabeLor.Forms.Common.CalteviaLabel();
            this.panel1.SuspendLayout();
            this.parguidos.SuspendLayout();
            this.calteviaPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridarguidos)).BeginInit();
            this.calteviaPanel1.SuspendLayout();
            this.ppenas.SuspendLayout();
            this.calteviaPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridpenas)).BeginInit();
            this.calteviaPanel5.SuspendLayout();
            this.groupBoxLastUpd.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.calteviaLblPreDecisao);
            this.panel1.Controls.Add(this.groupBoxLastUpd);
            this.panel1.Controls.Add(this.calteviaCBox);
            this.panel1.Controls.Add(this.lblDecisoes);
            this.panel1.Controls.Add(this.lblArguidos);
            this.panel1.Controls.Add(this.btSelect);
            this.panel1.Controls.Add(this.tbParticipante);
            this.panel1.Controls.Add(this.ppenas);
            this.panel1.Controls.Add(this.tbObs);
            this.panel1.Controls.Add(this.lblObs);
            this.panel1.Controls.Add(this.parguidos);
            this.panel1.Controls.Add(this.tbdescricao);
            this.panel1.Controls.Add(this.cLabel7);
            this.panel1.Controls.Add(this.dpHora);
            this.panel1.Controls.Add(this.cbAnolectivo);
            this.panel1.Controls.Add(this.cLabel6);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.tbLocal);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.dpData);
            this.panel1.Controls.Add(this.tbNumero);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(551, 620);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 12);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Número";
            // 
            // tbNumero
            // 
            this.tbNumero.Location = new System.Drawing.Point(86, 8);
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.OnlyNumbers = false;
            this.tbNumero.ReadOnly = true;
            this.tbNumero.Size = new System.Drawing.Size(75, 20);
            this.tbNumero.TabIndex = 1;
            // 
            // dpData
            // 
            this.dpData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpData.Location = new System.Drawing.Point(334, 85);
            this.dpData.Name = "dpData";
            this.dpData.NullToToday = true;
            this.dpData.Size = new System.Drawing.Size(84, 20);
            this.dpData.TabIndex = 2;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 50);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(63, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = "Participante";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(16, 89);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(33, 13);
            this.cLabel3.TabIndex = 6;
            this.cLabel3.Text = "Local";
            // 
            // tbLocal
            // 
            this.tbLocal.Location = new System.Drawing.Point(86, 85);
            this.tbLocal.Name = "tbLocal";
            this.tbLocal.OnlyNumbers = false;
            this.tbLocal.Size = new System.Drawing.Size(179, 20);
            this.tbLocal.TabIndex = 7;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(298, 89);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(30, 13);
            this.cLabel4.TabIndex = 8;
            this.cLabel4.Text = "Data";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(436, 89);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(30, 13);
            this.cLabel5.TabIndex = 9;
            this.cLabel5.Text = "Hora";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(381, 11);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(64, 13);
            this.cLabel6.TabIndex = 10;
            this.cLabel6.Text = "Ano Lectivo";
            // 
            // cbAnolectivo
            // 
            this.cbAnolectivo.AutoSort = true;
            this.cbAnolectivo.CanHaveNull = false;
            this.cbAnolectivo.ConstrutorVazio = false;
            this.cbAnolectivo.DisableSearch = false;
            this.cbAnolectivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnolectivo.FormattingEnabled = true;
            this.cbAnolectivo.InListRefresh = false;
            this.cbAnolectivo.Location = new System.Drawing.Point(455, 8);
            this.cbAnolectivo.Name = "cbAnolectivo";
            this.cbAnolectivo.NullName = null;
            this.cbAnolectivo.Size = new System.Drawing.Size(83, 21);
            this.cbAnolectivo.TabIndex = 11;
            // 
            // dpHora
            // 
            this.dpHora.CustomFormat = "HH:mm";
            this.dpHora.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dpHora.Location = new System.Drawing.Point(472, 85);
            this.dpHora.Name = "dpHora";
            this.dpHora.NullToToday = true;
            this.dpHora.ShowUpDown = true;
            this.dpHora.Size = new System.Drawing.Size(66, 20);
            this.dpHora.TabIndex = 12;
            // 
            // cLabel7
            // 
            this.cLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(16, 244);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(55, 13);
            this.cLabel7.TabIndex = 13;
            this.cLabel7.Text = "Descrição";
            // 
            // tbdescricao
            // 
            this.tbdescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbdescricao.Location = new System.Drawing.Point(21, 260);
            this.tbdescricao.Multiline = true;
            this.tbdescricao.Name = "tbdescricao";
            this.tbdescricao.OnlyNumbers = false;
            this.tbdescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbdescricao.Size = new System.Drawing.Size(519, 73);
            this.tbdescricao.TabIndex = 14;
            // 
            // parguidos
            // 
            this.parguidos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.parguidos.Controls.Add(this.calteviaPanel2);
            this.parguidos.Controls.Add(this.calteviaPanel1);
            this.parguidos.Location = new System.Drawing.Point(21, 124);
            this.parguidos.Name = "parguidos";
            this.parguidos.Size = new System.Drawing.Size(519, 120);
            this.parguidos.TabIndex = 15;
            // 
            // calteviaPanel2
            // 
            this.calteviaPanel2.Controls.Add(this.gridarguidos);
            this.calteviaPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calteviaPanel2.Location = new System.Drawing.Point(0, 0);
            this.calteviaPanel2.Name = "calteviaPanel2";
            this.calteviaPanel2.Size = new System.Drawing.Size(519, 86);
            this.calteviaPanel2.TabIndex = 2;
            // 
            // gridarguidos
            // 
            this.gridarguidos.AllowUserToAddRows = false;
            this.gridarguidos.AllowUserToDeleteRows = false;
            this.gridarguidos.AllowUserToOrderColumns = true;
            this.gridarguidos.AllowUserToResizeColumns = false;
            this.gridarguidos.AllowUserToResizeRows = false;
            this.gridarguidos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridarguidos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridarguidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridarguidos.ColumnHeadersHeight = 20;
            this.gridarguidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridarguidos.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridarguidos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridarguidos.List = null;
            this.gridarguidos.Location = new System.Drawing.Point(0, 0);
            this.gridarguidos.MultiSelect = false;
            this.gridarguidos.Name = "gridarguidos";
            this.gridarguidos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridarguidos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridarguidos.RowHeadersVisible = false;
            this.gridarguidos.SearchDisplay = null;
            this.gridarguidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridarguidos.ShowCellErrors = false;
            this.gridarguidos.ShowCellToolTips = false;
            this.gridarguidos.ShowEditingIcon = false;
            this.gridarguidos.ShowRowErrors = false;
            this.gridarguidos.Size = new System.Drawing.Size(519, 86);
            this.gridarguidos.TabIndex = 1;
            // 
            // calteviaPanel1
            // 
            this.calteviaPanel1.Controls.Add(this.btRemoverArguido);
            this.calteviaPanel1.Controls.Add(this.btAddArguido);
            this.calteviaPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.calteviaPanel1.Location = new System.Drawing.Point(0, 86);
            this.calteviaPanel1.Name = "calteviaPanel1";
            this.calteviaPanel1.Size = new System.Drawing.Size(519, 34);
            this.calteviaPanel1.TabIndex = 1;
            // 
            // btRemoverArguido
            // 
            this.btRemoverArguido.CheckPermission = true;
            this.btRemoverArguido.CommandID = 0;
            this.btRemoverArguido.CommandKey = "";
            this.btRemoverArguido.DefaultButton = false;
            this.btRemoverArguido.Enabled2 = true;
            this.btRemoverArguido.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.ProMenu;
            this.btRemoverArguido.Hash = "Delete";
            this.btRemoverArguido.Icone = null;
            this.btRemoverArguido.IconKey = null;
            this.btRemoverArguido.Image = null;
            this.btRemoverArguido.IsTranslated = false;
            this.btRemoverArguido.Location = new System.Drawing.Point(434, 6);
            this.btRemoverArguido.Name = "btRemoverArguido";
            this.btRemoverArguido.ShortcutText = "";
            this.btRemoverArguido.ShowShortcut = false;
            this.btRemoverArguido.Size = new System.Drawing.Size(83, 28);
            this.btRemoverArguido.TabIndex = 1;
            this.btRemoverArguido.Text = "Apagar";
            this.btRemoverArguido.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btRemoverArguido.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Eliminar;
            this.btRemoverArguido.UseVisualStyleBackColor = true;
            this.btRemoverArguido.Click += new System.EventHandler(this.btRemoverArguido_Click);
            // 
            // btAddArguido
            // 
            this.btAddArguido.CheckPermission = true;
            this.btAddArguido.CommandID = 0;
            this.btAddArguido.CommandKey = "";
            this.btAddArguido.DefaultButton = false;
            this.btAddArguido.Enabled2 = true;
            this.btAddArguido.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.ProMenu;
            this.btAddArguido.Hash = "Insert";
            this.btAddArguido.Icone = null;
            this.btAddArguido.IconKey = null;
            this.btAddArguido.Image = null;
            this.btAddArguido.IsTranslated = false;
            this.btAddArguido.Location = new System.Drawing.Point(342, 6);
            this.btAddArguido.Name = "btAddArguido";
            this.btAddArguido.ShortcutText = "";
            this.btAddArguido.ShowShortcut = false;
            this.btAddArguido.Size = new System.Drawing.Size(83, 28);
            this.btAddArguido.TabIndex = 0;
            this.btAddArguido.Text = "Acrescentar";
            this.btAddArguido.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAddArguido.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Adicionar;
            this.btAddArguido.UseVisualStyleBackColor = true;
            this.btAddArguido.Click += new System.EventHandler(this.btAddArguido_Click);
            // 
            // tbObs
            // 
            this.tbObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbObs.Location = new System.Drawing.Point(21, 508);
            this.tbObs.Multiline = true;
            this.tbObs.Name = "tbObs";
            this.tbObs.OnlyNumbers = false;
            this.tbObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbObs.Size = new System.Drawing.Size(519, 70);
            this.tbObs.TabIndex = 20;
            // 
            // lblObs
            // 
            this.lblObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObs.AutoSize = true;
            this.lblObs.Location = new System.Drawing.Point(16, 492);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(70, 13);
            this.lblObs.TabIndex = 19;
            this.lblObs.Text = "Observações";
            // 
            // ppenas
            // 
            this.ppenas.Controls.Add(this.calteviaPanel4);
            this.ppenas.Controls.Add(this.calteviaPanel5);
            this.ppenas.Location = new System.Drawing.Point(19, 369);
            this.ppenas.Name = "ppenas";
            this.ppenas.Size = new System.Drawing.Size(519, 120);
            this.ppenas.TabIndex = 21;
            // 
            // calteviaPanel4
            // 
            this.calteviaPanel4.Controls.Add(this.gridpenas);
            this.calteviaPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calteviaPanel4.Location = new System.Drawing.Point(0, 0);
            this.calteviaPanel4.Name = "calteviaPanel4";
            this.calteviaPanel4.Size = new System.Drawing.Size(519, 86);
            this.calteviaPanel4.TabIndex = 2;
            // 
            // gridpenas
            // 
            this.gridpenas.AllowUserToAddRows = false;
            this.gridpenas.AllowUserToDeleteRows = false;
            this.gridpenas.AllowUserToOrderColumns = true;
            this.gridpenas.AllowUserToResizeColumns = false;
            this.gridpenas.AllowUserToResizeRows = false;
            this.gridpenas.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridpenas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridpenas.ColumnHeadersHeight = 20;
            this.gridpenas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridpenas.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridpenas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridpenas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridpenas.List = null;
            this.gridpenas.Location = new System.Drawing.Point(0, 0);
            this.gridpenas.MultiSelect = false;
            this.gridpenas.Name = "gridpenas";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridpenas.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridpenas.RowHeadersVisible = false;
            this.gridpenas.SearchDisplay = null;
            this.gridpenas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridpenas.ShowCellErrors = false;
            this.gridpenas.ShowCellToolTips = false;
            this.gridpenas.ShowEditingIcon = false;
            this.gridpenas.ShowRowErrors = false;
            this.gridpenas.Size = new System.Drawing.Size(519, 86);
            this.gridpenas.TabIndex = 1;
            // 
            // calteviaPanel5
            // 
            this.calteviaPanel5.Controls.Add(this.btAlterarPena);
            this.calteviaPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.calteviaPanel5.Location = new System.Drawing.Point(0, 86);
            this.calteviaPanel5.Name = "calteviaPanel5";
            this.calteviaPanel5.Size = new System.Drawing.Size(519, 34);
            this.calteviaPanel5.TabIndex = 1;
            // 
            // btAlterarPena
            // 
            this.btAlterarPena.CheckPermission = true;
            this.btAlterarPena.CommandID = 0;
            this.btAlterarPena.CommandKey = "";
            this.btAlterarPena.DefaultButton = false;
            this.btAlterarPena.Enabled2 = true;
            this.btAlterarPena.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.ProMenu;
            this.btAlterarPena.Hash = "Edit";
            this.btAlterarPena.Icone = null;
            this.btAlterarPena.IconKey = null;
            this.btAlterarPena.Image = null;
            this.btAlterarPena.IsTranslated = false;
            this.btAlterarPena.Location = new System.Drawing.Point(436, 6);
            this.btAlterarPena.Name = "btAlterarPena";
            this.btAlterarPena.ShortcutText = "";
            this.btAlterarPena.ShowShortcut = false;
            this.btAlterarPena.Size = new System.Drawing.Size(83, 28);
            this.btAlterarPena.TabIndex = 0;
            this.btAlterarPena.Text = "Alterar";
            this.btAlterarPena.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAlterarPena.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Alterar;
            this.btAlterarPena.UseVisualStyleBackColor = true;
            this.btAlterarPena.Click += new System.EventHandler(this.btAlterarPena_Click);
            // 
            // tbParticipante
            // 
            this.tbParticipante.Location = new System.Drawing.Point(86, 46);
            this.tbParticipante.Name = "tbParticipante";
            this.tbParticipante.OnlyNumbers = false;
            this.tbParticipante.ReadOnly = true;
            this.tbParticipante.Size = new System.Drawing.Size(359, 20);
            this.tbParticipante.TabIndex = 22;
            // 
            // btSelect
            // 
            this.btSelect.CheckPermission = true;
            this.btSelect.CommandID = 0;
            this.btSelect.CommandKey = "";
            this.btSelect.DefaultButton = false;
            this.btSelect.Enabled2 = true;
            this.btSelect.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.ProMenu;
            this.btSelect.Hash = "Insert";
            this.btSelect.Icone = null;
            this.btSelect.IconKey = null;
            this.btSelect.Image = null;
            this.btSelect.IsTranslated = false;
            this.btSelect.Location = new System.Drawing.Point(455, 42);
            this.btSelect.Name = "btSelect";
            this.btSelect.ShortcutText = "";
            this.btSelect.ShowShortcut = false;
            this.btSelect.Size = new System.Drawing.Size(83, 28);
            this.btSelect.TabIndex = 23;
            this.btSelect.Text = "Acrescentar";
            this.btSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btSelect.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Adicionar;
            this.btSelect.UseVisualStyleBackColor = true;
            this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
            // 
            // lblArguidos
            // 
            this.lblArguidos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblArguidos.AutoEllipsis = true;
            this.lblArguidos.AutoSize = true;
            this.lblArguidos.DoNotTranslate = false;
            this.lblArguidos.IsTranslated = false;
            this.lblArguidos.Location = new System.Drawing.Point(16, 108);
            this.lblArguidos.Name = "lblArguidos";
            this.lblArguidos.Size = new System.Drawing.Size(48, 13);
            this.lblArguidos.TabIndex = 25;
            this.lblArguidos.Text = "Arguidos";
            // 
            // lblDecisoes
            // 
            this.lblDecisoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDecisoes.AutoEllipsis = true;
            this.lblDecisoes.AutoSize = true;
            this.lblDecisoes.DoNotTranslate = false;
            this.lblDecisoes.IsTranslated = false;
            this.lblDecisoes.Location = new System.Drawing.Point(16, 353);
            this.lblDecisoes.Name = "lblDecisoes";
            this.lblDecisoes.Size = new System.Drawing.Size(51, 13);
            this.lblDecisoes.TabIndex = 25;
            this.lblDecisoes.Text = "Decisões";
            // 
            // calteviaCBox
            // 
            this.calteviaCBox.AutoSort = true;
            this.calteviaCBox.CanHaveNull = false;
            this.calteviaCBox.ConstrutorVazio = false;
            this.calteviaCBox.DisableSearch = false;
            this.calteviaCBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calteviaCBox.FormattingEnabled = true;
            this.calteviaCBox.InListRefresh = false;
            this.calteviaCBox.Location = new System.Drawing.Point(417, 343);
            this.calteviaCBox.Name = "calteviaCBox";
            this.calteviaCBox.NullName = "Nenhum";
            this.calteviaCBox.Size = new System.Drawing.Size(121, 21);
            this.calteviaCBox.TabIndex = 26;
            // 
            // groupBoxLastUpd
            // 
            this.groupBoxLastUpd.Controls.Add(this.lblDataAtualizacao);
            this.groupBoxLastUpd.Controls.Add(this.lblUltimaActData);
            this.groupBoxLastUpd.Controls.Add(this.lblNomeOperador);
            this.groupBoxLastUpd.Controls.Add(this.miolblOperador);
            this.groupBoxLastUpd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxLastUpd.DoNotTranslate = false;
            this.groupBoxLastUpd.Location = new System.Drawing.Point(0, 584);
            this.groupBoxLastUpd.Name = "groupBoxLastUpd";
            this.groupBoxLastUpd.Size = new System.Drawing.Size(551, 36);
            this.groupBoxLastUpd.TabIndex = 27;
            this.groupBoxLastUpd.TabStop = false;
            this.groupBoxLastUpd.Text = "Última Atualização";
            // 
            // lblDataAtualizacao
            // 
            this.lblDataAtualizacao.AutoEllipsis = true;
            this.lblDataAtualizacao.AutoSize = true;
            this.lblDataAtualizacao.Location = new System.Drawing.Point(134, 16);
            this.lblDataAtualizacao.Name = "lblDataAtualizacao";
            this.lblDataAtualizacao.Size = new System.Drawing.Size(16, 13);
            this.lblDataAtualizacao.TabIndex = 3;
            this.lblDataAtualizacao.Text = "...";
            // 
            // lblUltimaActData
            // 
            this.lblUltimaActData.AutoEllipsis = true;
            this.lblUltimaActData.AutoSize = true;
            this.lblUltimaActData.DoNotTranslate = false;
            this.lblUltimaActData.IsTranslated = false;
            this.lblUltimaActData.Location = new System.Drawing.Point(33, 16);
            this.lblUltimaActData.Name = "lblUltimaActData";
            this.lblUltimaActData.Size = new System.Drawing.Size(94, 13);
            this.lblUltimaActData.TabIndex = 2;
            this.lblUltimaActData.Text = "Ultima Atualização";
            // 
            // lblNomeOperador
            // 
            this.lblNomeOperador.AutoEllipsis = true;
            this.lblNomeOperador.AutoSize = true;
            this.lblNomeOperador.Location = new System.Drawing.Point(306, 16);
            this.lblNomeOperador.Name = "lblNomeOperador";
            this.lblNomeOperador.Size = new System.Drawing.Size(16, 13);
            this.lblNomeOperador.TabIndex = 1;
            this.lblNomeOperador.Text = "...";
            // 
            // miolblOperador
            // 
            this.miolblOperador.AutoEllipsis = true;
            this.miolblOperador.AutoSize = true;
            this.miolblOperador.DoNotTranslate = false;
            this.miolblOperador.IsTranslated = false;
            this.miolblOperador.Location = new System.Drawing.Point(249, 16);
            this.miolblOperador.Name = "miolblOperador";
            this.miolblOperador.Size = new System.Drawing.Size(51, 13);
            this.miolblOperador.TabIndex = 0;
            this.miolblOperador.Text = "Operador";
            // 
            // calteviaLblPreDecisao
            // 
            this.calteviaLblPreDecisao.AutoEllipsis = true;
            this.calteviaLblPreDecisao.AutoSize = true;
            this.calteviaLblPreDecisao.DoNotTranslate = false;
            this.calteviaLblPreDecisao.IsTranslated = false;
            this.calteviaLblPreDecisao.Location = new System.Drawing.Point(272, 346);
            this.calteviaLblPreDecisao.Name = "calteviaLblPreDecisao";
            this.calteviaLblPreDecisao.Size = new System.Drawing.Size(118, 13);
            this.calteviaLblPreDecisao.TabIndex = 28;
            this.calteviaLblPreDecisao.Text = "Pré decisão do Director";
            // 
            // ivOcorrencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivOcorrencia";
            this.Size = new System.Drawing.Size(561, 710);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.parguidos.ResumeLayout(false);
            this.calteviaPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridarguidos)).EndInit();
            this.calteviaPanel1.ResumeLayout(false);
            this.ppenas.ResumeLayout(false);
            this.calteviaPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridpenas)).EndInit();
            this.calteviaPanel5.ResumeLayout(false);
            this.groupBoxLastUpd.ResumeLayout(false);
            this.groupBoxLastUpd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CLabel cLabel1;
        private CTextBox tbNumero;
        private CDateTime dpData;
        private CLabel cLabel2;
        private CLabel cLabel3;
        private CTextBox tbLocal;
        private CLabel cLabel4;
        private CLabel cLabel5;
        private CLabel cLabel6;
        private CComboBox cbAnolectivo;
        private CDateTime dpHora;
        private CLabel cLabel7;
        private CTextBox tbdescricao;
        private CalteviaPanel parguidos;
        private CTextBox tbObs;
        private CLabel lblObs;
        private CalteviaPanel calteviaPanel2;
        private CDataGrid gridarguidos;
        private CalteviaPanel calteviaPanel1;
        private CalteviaBotao btRemoverArguido;
        private CalteviaBotao btAddArguido;
        private CalteviaPanel ppenas;
        private CalteviaPanel calteviaPanel4;
        private CDataGrid gridpenas;
        private CalteviaPanel calteviaPanel5;
        private CalteviaBotao btAlterarPena;
        private CalteviaBotao btSelect;
        private CTextBox tbParticipante;
        private CalteviaLabel lblDecisoes;
        private CalteviaLabel lblArguidos;
        private CComboBox calteviaCBox;
        private CalteviaGroupBox groupBoxLastUpd;
        private CLabel lblDataAtualizacao;
        private CalteviaLabel lblUltimaActData;
        private CLabel lblNomeOperador;
        private CalteviaLabel miolblOperador;
        private CalteviaLabel calteviaLblPreDecisao;
    }

}
