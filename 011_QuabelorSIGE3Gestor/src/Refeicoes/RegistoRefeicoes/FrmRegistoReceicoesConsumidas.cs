/*
 * A four-page wizard that marks meals as consumed for a chosen set of users over a date range. The
 * user first picks escalões in a grid, then picks users limited to those escalões, then a period,
 * a refeitório, a product and start and end dates, which are bound to the form's own properties.
 * Reaching the last page starts a background thread. For every selected user and every weekday in
 * the range, that thread either consumes an existing booked meal or, when the configuration
 * allows, creates a consumption without a booking, and then writes an access record. Progress and
 * the final count reach the controls through SafeInvoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.Wizard;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.RegistoRefeicoes
{
    public class FrmRegistoReceicoesConsumidas : FormBase
    {
        /// <summary>
        ///     Variável necessária para o designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The wizard shows its pages in the order set in InitializeComponent: wpEscaloes,
        /// wpUtilizadores, wpOpcoes, then wpFinal.
        /// </summary>
        private MioWizard mioWizard1;
        private MioWizardHeader mioWizardHeader1;
        private MioWizardPage wpEscaloes;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gridEscaloes;
        private MioWizardPage wpUtilizadores;
        private QuabeLor.Forms.SIGE3.UserSelector userSelector1;
        private MioWizardPage wpOpcoes;
        private MioWizardPage wpFinal;

        public FrmRegistoReceicoesConsumidas()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the grid only exists from then on;
            // the rows selected here later decide which users wpUtilizadores offers.
            gridEscaloes.List = EscalaoList.SelectAll(Sige3AppBase.Database);
            // The resource strings replace the designer texts, so the texts set in
            // InitializeComponent are only defaults.
            InitTranslation();
            InitDatabind();
        }

        private void InitTranslation()
        {
            Text = MioResources.RegistarRefeicoesConsumidas;
            wpEscaloes.Title = MioResources.EscolhaEscalao;
            // colNome is the grid's only column, so index 0 always refers to it.
            gridEscaloes.Columns[0].HeaderText = MioResources.Nome;
            wpUtilizadores.Title = MioResources.EscolherUtilizadores;
            wpOpcoes.Title = MioResources.Opcoes;
            lblDia.Text = MioResources.Dia;
            lblPeriodo.Text = MioResources.Periodo;
            lblProd.Text = MioResources.Produto;
            lblRefeitorio.Text = MioResources.Refeitorio;
            wpFinal.Title = MioResources.ConsumirRefeicoes;
        }

        private void InitDatabind()
        {
            // Each Bind ties a control to the public property of this form named by the string, so
            // StartDataProcessing reads the user's choices from those properties rather than from
            // the controls; the strings must match the property names below.
            cmbPeriod.Bind(this, "PeriodoId", ProdPeriodoList.GetAll());
            cmbRefeitorio.Bind(this, "RefeitorioId", RefeitorioList.SelectAll(Sige3AppBase.Database));
            cmbProd.Bind(this, "ProdutoId", ProdutoList.SelectByTipo(Sige3AppBase.Database, ProdutoTipos.Refeicao));
            diaPickerI.Bind(this, "DataI");
            diaPickerF.Bind(this, "DataF");
        }

        /// <summary>
        /// A value of 0 means nothing is chosen, and StartDataProcessing then sends the wizard back
        /// instead of processing.
        /// </summary>
        public long PeriodoId { get; set; }
        public long RefeitorioId { get; set; }
        public long ProdutoId { get; set; }
        public DateTime DataI { get; set; }
        public DateTime DataF { get; set; }

        private void mioWizard1_Load(object sender, EventArgs e)
        {
            // The designer leaves wpFinal as a normal page; it becomes the finish page only once
            // the wizard has loaded.
            wpFinal.IsFinishPage = true;
        }

        public static DialogResult Run()
        {
            return new FrmRegistoReceicoesConsumidas().ShowDialog();
        }

        /// <summary>
        /// This is set while StartDataProcessing runs, so a second entry into wpFinal during a run
        /// returns at once.
        /// </summary>
        public bool IsProcessStarted { get; set; }

        private void wpUtilizadores_ShowFromNext(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = false;
            // Next stays disabled until the selector holds at least one user.
            userSelector1.OnSelectionChange += () => mioWizard1.NextEnabled = userSelector1.Seleccao.GetAllUsers().Count > 0;
            // Only users in the escalões selected in the grid are offered.
            userSelector1.listaPermitida = UtilizadorList.MegaGroupByEscalao(gridEscaloes.GetSelectionAs<EscalaoList>());
            userSelector1.Load();
        }

        private void wpFinal_ShowFromNext(object sender, EventArgs e)
        {
            // The processing runs on its own thread to keep the window responsive; every control
            // it touches is reached through SafeInvoke.
            new System.Threading.Thread(StartDataProcessing).Start();
        }

        private void StartDataProcessing()
        {
            // This check comes before the flag is set, so going back here leaves IsProcessStarted
            // false and writes nothing.
            if (RefeitorioId == 0 || PeriodoId == 0 || ProdutoId == 0)
            {
                SafeInvoke(mioWizard1, mioWizard1.Back);
                return;
            }
            if (IsProcessStarted) return;
            IsProcessStarted = true;
            var consumos = 0;
            var users = userSelector1.Seleccao.GetAllUsers();
            SafeInvoke(pgProcessado, () =>
            {
                lbInformacaoProcessamento.Visible = false;
                pgProcessado.Value = 0;
                // The bar counts users, not days; it advances once after all of a user's days are
                // done.
                pgProcessado.Maximum = users.Count;
            });
            SafeInvoke(mioWizard1, () =>
            {
                // Back and Next stay off while records are being written and are re-enabled only
                // at the end.
                mioWizard1.CanBack = false;
                mioWizard1.NextEnabled = false;
            });

            List<DateTime> Datas = new List<DateTime>();
            // The range is inclusive, and the time of day is dropped. For example, Friday to the
            // next Monday gives four dates, of which only Friday and Monday survive the weekend
            // check. If DataF is before DataI, the list is empty and the count shown is 0.
            for (DateTime Dia = this.DataI.Date; Dia <= this.DataF.Date; Dia = Dia.AddDays(1))
            {
                Datas.Add(Dia);
            }
            foreach (var user in users)
            {
                foreach (var Data in Datas)
                {
                    if (Data.DayOfWeek == DayOfWeek.Saturday || Data.DayOfWeek == DayOfWeek.Sunday)
                    {
                        continue;
                    }

                    // When the setting is on and the user has no booked meal for this day,
                    // refeitório, period and product, a consumption without booking is created
                    // using the configured ProdutoSemMarcacao.
                    if (MioApplication.SIGE.Refeitorio.Params.ConsumoSemMarcacaoParaFacturacao && RefeicaoList.GetForConsumo(user.UtilizadorID, Data.Date, RefeitorioId, PeriodoId, ProdutoId).Count <= 0)
                    {
                        var consumoSemMarcacao = Refeicao.AddConsumoSemMarcacao(user, Data.Date, Refeitorio.GetByID(RefeitorioId), MioApplication.SIGE.Refeitorio.Params.ProdutoSemMarcacao, Periodo.GetByID(PeriodoId));
                        if (consumoSemMarcacao != null)
                        {
                            // The purchase basket uses the configured product and the date
                            // returned on the new consumption.
                            CestoCompraProdutos.RegistarCestoCompra(user, MioApplication.SIGE.Refeitorio.Params.ProdutoSemMarcacao, consumoSemMarcacao.Data, consumoSemMarcacao);
                            consumos++;
                            // The access record is stamped with the current time, not the consumed
                            // day, and it stores the chosen ProdutoId.
                            var acesso = new rAcessoRefeitorio(Sige3AppBase.Database)
                            {
                                refRefeitorio = RefeitorioId,
                                refutilizador = user.ID,
                                data = Sige3AppBase.Now,
                                refEscalao = user.refEscalao,
                                refPeriodo = PeriodoId,
                                refProduto = ProdutoId,
                                Valido = true,
                                Motivo = "Consumo manual",
                                refPosto = MioApplication.PostoID
                            };
                            acesso.Insert();
                        }
                        // The day ends here even if no consumption was created, so the booked-meal
                        // path below is never tried for it.
                        continue;
                    }

                    // This is reached when the setting is off or a booking exists. Only the first
                    // booked meal is consumed, using its own Saldo; a null from AddConsumo means
                    // nothing is counted and no access record is written.
                    var lrefeicoes = RefeicaoList.GetForConsumo(user.UtilizadorID, Data.Date, RefeitorioId, PeriodoId, ProdutoId);
                    if (lrefeicoes.Count > 0 && Refeicao.AddConsumo(Sige3AppBase.Database, lrefeicoes[0], user, Data.Date, Refeitorio.GetByID(RefeitorioId), Periodo.GetByID(PeriodoId), Produto.GetByID(ProdutoId), lrefeicoes[0].Saldo, RefeicaoOrigem.PorUI) != null)
                    {
                        consumos++;
                        var acesso = new rAcessoRefeitorio(Sige3AppBase.Database)
                        {
                            refRefeitorio = RefeitorioId,
                            refutilizador = user.ID,
                            data = Sige3AppBase.Now,
                            refEscalao = user.refEscalao,
                            refPeriodo = PeriodoId,
                            refProduto = ProdutoId,
                            Valido = true,
                            Motivo = "Consumo manual",
                            refPosto = MioApplication.PostoID
                        };
                        acesso.Insert();
                    }
                }

                // The bar moves one step per user, after that user's whole date range is
                // processed.
                SafeInvoke(pgProcessado, () => pgProcessado.Value++);
            }
            SafeInvoke(mioWizard1, () =>
            {
                // The message shows how many consumptions were counted across all users and days.
                lbInformacaoProcessamento.Text = MioResources.Consumidas + " " + consumos + " " + MioResources.Refeicoes;
                lbInformacaoProcessamento.Visible = true;
                mioWizard1.NextEnabled = true;
            });

            // Clearing the flag lets the page process again the next time it is reached through
            // Next.
            IsProcessStarted = false;
        }
        #region Windows Form Designer generated code

        /// <summary>
        ///     Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the wizard controls are released
            // through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Método necessário para suporte do Designer - não modifique
        ///     o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.wpFinal = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lbInformacaoProcessamento = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.pgProcessado = new QuabeLor.Forms.Common.MioProgressBar();
            this.wpOpcoes = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.diaPickerI = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cmbProd = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbPeriod = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblProd = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblDia = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.wpUtilizadores = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
            this.wpEscaloes = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridEscaloes = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diaPickerF = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioWizard1.SuspendLayout();
            this.wpFinal.SuspendLayout();
            this.wpOpcoes.SuspendLayout();
            this.wpUtilizadores.SuspendLayout();
            this.wpEscaloes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEscaloes)).BeginInit();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.wpOpcoes);
            this.mioWizard1.Controls.Add(this.wpUtilizadores);
            this.mioWizard1.Controls.Add(this.wpEscaloes);
            this.mioWizard1.Controls.Add(this.wpFinal);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.wpEscaloes,
            this.wpUtilizadores,
            this.wpOpcoes,
            this.wpFinal});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(752, 457);
            this.mioWizard1.TabIndex = 3;
            this.mioWizard1.Load += new System.EventHandler(this.mioWizard1_Load);
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Opções de consumo";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(752, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Registo de refeições consumidas";
            // 
            // wpFinal
            // 
            this.wpFinal.Controls.Add(this.lbInformacaoProcessamento);
            this.wpFinal.Controls.Add(this.pgProcessado);
            this.wpFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpFinal.IsFinishPage = false;
            this.wpFinal.Location = new System.Drawing.Point(0, 64);
            this.wpFinal.Name = "wpFinal";
            this.wpFinal.Size = new System.Drawing.Size(752, 335);
            this.wpFinal.TabIndex = 8;
            this.wpFinal.Title = null;
            this.wpFinal.ShowFromNext += new System.EventHandler(this.wpFinal_ShowFromNext);
            // 
            // lbInformacaoProcessamento
            // 
            this.lbInformacaoProcessamento.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbInformacaoProcessamento.AutoSize = true;
            this.lbInformacaoProcessamento.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbInformacaoProcessamento.Location = new System.Drawing.Point(283, 190);
            this.lbInformacaoProcessamento.Name = "lbInformacaoProcessamento";
            this.lbInformacaoProcessamento.Size = new System.Drawing.Size(0, 19);
            this.lbInformacaoProcessamento.TabIndex = 5;
            this.lbInformacaoProcessamento.Visible = false;
            // 
            // pgProcessado
            // 
            this.pgProcessado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgProcessado.Location = new System.Drawing.Point(11, 126);
            this.pgProcessado.Name = "pgProcessado";
            this.pgProcessado.Size = new System.Drawing.Size(731, 44);
            this.pgProcessado.TabIndex = 4;
            // 
            // wpOpcoes
            // 
            this.wpOpcoes.Controls.Add(this.cLabel1);
            this.wpOpcoes.Controls.Add(this.diaPickerF);
            this.wpOpcoes.Controls.Add(this.diaPickerI);
            this.wpOpcoes.Controls.Add(this.cmbProd);
            this.wpOpcoes.Controls.Add(this.cmbRefeitorio);
            this.wpOpcoes.Controls.Add(this.cmbPeriod);
            this.wpOpcoes.Controls.Add(this.lblProd);
            this.wpOpcoes.Controls.Add(this.lblRefeitorio);
            this.wpOpcoes.Controls.Add(this.lblDia);
            this.wpOpcoes.Controls.Add(this.lblPeriodo);
            this.wpOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpOpcoes.IsFinishPage = false;
            this.wpOpcoes.Location = new System.Drawing.Point(0, 64);
            this.wpOpcoes.Name = "wpOpcoes";
            this.wpOpcoes.Size = new System.Drawing.Size(752, 335);
            this.wpOpcoes.TabIndex = 7;
            this.wpOpcoes.Title = "Opções de consumo";
            // 
            // diaPickerI
            // 
            this.diaPickerI.CustomFormat = "dd-MM-yyyy";
            this.diaPickerI.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.diaPickerI.Location = new System.Drawing.Point(138, 92);
            this.diaPickerI.Name = "diaPickerI";
            this.diaPickerI.NullToToday = true;
            this.diaPickerI.Size = new System.Drawing.Size(261, 21);
            this.diaPickerI.TabIndex = 16;
            // 
            // cmbProd
            // 
            this.cmbProd.AutoSort = true;
            this.cmbProd.CanHaveNull = false;
            this.cmbProd.ConstrutorVazio = false;
            this.cmbProd.DisableSearch = false;
            this.cmbProd.FormattingEnabled = true;
            this.cmbProd.InListRefresh = false;
            this.cmbProd.Location = new System.Drawing.Point(138, 187);
            this.cmbProd.Name = "cmbProd";
            this.cmbProd.NullName = "Nenhum";
            this.cmbProd.Size = new System.Drawing.Size(261, 21);
            this.cmbProd.TabIndex = 15;
            // 
            // cmbRefeitorio
            // 
            this.cmbRefeitorio.AutoSort = true;
            this.cmbRefeitorio.CanHaveNull = false;
            this.cmbRefeitorio.ConstrutorVazio = false;
            this.cmbRefeitorio.DisableSearch = false;
            this.cmbRefeitorio.FormattingEnabled = true;
            this.cmbRefeitorio.InListRefresh = false;
            this.cmbRefeitorio.Location = new System.Drawing.Point(138, 141);
            this.cmbRefeitorio.Name = "cmbRefeitorio";
            this.cmbRefeitorio.NullName = "Nenhum";
            this.cmbRefeitorio.Size = new System.Drawing.Size(261, 21);
            this.cmbRefeitorio.TabIndex = 14;
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.AutoSort = true;
            this.cmbPeriod.CanHaveNull = false;
            this.cmbPeriod.ConstrutorVazio = false;
            this.cmbPeriod.DisableSearch = false;
            this.cmbPeriod.FormattingEnabled = true;
            this.cmbPeriod.InListRefresh = false;
            this.cmbPeriod.Location = new System.Drawing.Point(138, 49);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.NullName = "Nenhum";
            this.cmbPeriod.Size = new System.Drawing.Size(261, 21);
            this.cmbPeriod.TabIndex = 13;
            // 
            // lblProd
            // 
            this.lblProd.Location = new System.Drawing.Point(1, 190);
            this.lblProd.Name = "lblProd";
            this.lblProd.Size = new System.Drawing.Size(131, 13);
            this.lblProd.TabIndex = 12;
            this.lblProd.Text = "Produto";
            this.lblProd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRefeitorio
            // 
            this.lblRefeitorio.Location = new System.Drawing.Point(1, 144);
            this.lblRefeitorio.Name = "lblRefeitorio";
            this.lblRefeitorio.Size = new System.Drawing.Size(131, 13);
            this.lblRefeitorio.TabIndex = 11;
            this.lblRefeitorio.Text = "Refeitório\r\n";
            this.lblRefeitorio.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDia
            // 
            this.lblDia.Location = new System.Drawing.Point(1, 98);
            this.lblDia.Name = "lblDia";
            this.lblDia.Size = new System.Drawing.Size(131, 13);
            this.lblDia.TabIndex = 10;
            this.lblDia.Text = "Dias";
            this.lblDia.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Location = new System.Drawing.Point(1, 52);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(131, 13);
            this.lblPeriodo.TabIndex = 9;
            this.lblPeriodo.Text = "Período";
            this.lblPeriodo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // wpUtilizadores
            // 
            this.wpUtilizadores.Controls.Add(this.userSelector1);
            this.wpUtilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpUtilizadores.IsFinishPage = false;
            this.wpUtilizadores.Location = new System.Drawing.Point(0, 64);
            this.wpUtilizadores.Name = "wpUtilizadores";
            this.wpUtilizadores.Size = new System.Drawing.Size(752, 335);
            this.wpUtilizadores.TabIndex = 6;
            this.wpUtilizadores.Title = "Introduzir dados";
            this.wpUtilizadores.ShowFromNext += new System.EventHandler(this.wpUtilizadores_ShowFromNext);
            // 
            // userSelector1
            // 
            this.userSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userSelector1.ListaNegada = null;
            this.userSelector1.listaPermitida = null;
            this.userSelector1.Location = new System.Drawing.Point(0, 0);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new System.Drawing.Size(752, 335);
            this.userSelector1.TabIndex = 0;
            // 
            // wpEscaloes
            // 
            this.wpEscaloes.Controls.Add(this.gridEscaloes);
            this.wpEscaloes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpEscaloes.IsFinishPage = false;
            this.wpEscaloes.Location = new System.Drawing.Point(0, 64);
            this.wpEscaloes.Name = "wpEscaloes";
            this.wpEscaloes.Size = new System.Drawing.Size(752, 335);
            this.wpEscaloes.TabIndex = 5;
            this.wpEscaloes.Title = "Escolher Alunos";
            // 
            // gridEscaloes
            // 
            this.gridEscaloes.AllowUserToAddRows = false;
            this.gridEscaloes.AllowUserToDeleteRows = false;
            this.gridEscaloes.AllowUserToOrderColumns = true;
            this.gridEscaloes.AllowUserToResizeRows = false;
            this.gridEscaloes.BackgroundColor = System.Drawing.Color.White;
            this.gridEscaloes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEscaloes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNome});
            this.gridEscaloes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEscaloes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridEscaloes.List = null;
            this.gridEscaloes.Location = new System.Drawing.Point(0, 0);
            this.gridEscaloes.Name = "gridEscaloes";
            this.gridEscaloes.ReadOnly = true;
            this.gridEscaloes.RowHeadersVisible = false;
            this.gridEscaloes.SearchDisplay = null;
            this.gridEscaloes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEscaloes.Size = new System.Drawing.Size(752, 335);
            this.gridEscaloes.TabIndex = 1;
            // 
            // colNome
            // 
            this.colNome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // diaPickerF
            // 
            this.diaPickerF.CustomFormat = "dd-MM-yyyy";
            this.diaPickerF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.diaPickerF.Location = new System.Drawing.Point(424, 92);
            this.diaPickerF.Name = "diaPickerF";
            this.diaPickerF.NullToToday = true;
            this.diaPickerF.Size = new System.Drawing.Size(261, 21);
            this.diaPickerF.TabIndex = 17;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(405, 98);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(13, 13);
            this.cLabel1.TabIndex = 18;
            this.cLabel1.Text = "a";
            // 
            // FrmRegistoReceicoesConsumidas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 457);
            this.Controls.Add(this.mioWizard1);
            this.Name = "FrmRegistoReceicoesConsumidas";
            this.Text = "Registar refeições consumidas";
            this.mioWizard1.ResumeLayout(false);
            this.wpFinal.ResumeLayout(false);
            this.wpFinal.PerformLayout();
            this.wpOpcoes.ResumeLayout(false);
            this.wpOpcoes.PerformLayout();
            this.wpUtilizadores.ResumeLayout(false);
            this.wpEscaloes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEscaloes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbInformacaoProcessamento;
        /// <summary>
        /// These controls sit on wpFinal and are only changed from StartDataProcessing, through
        /// SafeInvoke.
        /// </summary>
        private QuabeLor.Forms.Common.MioProgressBar pgProcessado;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime diaPickerI;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbProd;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRefeitorio;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPeriod;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblProd;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblRefeitorio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblDia;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblPeriodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime diaPickerF;

    }
}
