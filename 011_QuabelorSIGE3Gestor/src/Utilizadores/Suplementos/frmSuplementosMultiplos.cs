/*
 * Gives one amount, periodicity and date range to many users at once, inserting one supplement
 * record per user. Run fills the user list from the selected grid rows and shows the dialog
 * modally. The process button disables the inputs and starts a background worker. The worker
 * inserts the records in order and reports progress to the bar. When it finishes, most inputs are
 * enabled again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Suplementos;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Suplementos
{
    public class frmSuplementosMultiplos :FormBase
    {
        private BackgroundWorker backgroundWorker1;
        private MioBotao bOK;
        private CNumericUpAndDown nudValor;
        private CLabel lValor;
        private CComboBox cbPeriodicidade;
        private CLabel lPeriodicidade;
        private MioGroupBox gbPeriodoDia;
        private MioLabel lTarde;
        private MioLabel lManha;       
        private CLabel lInicio;
        private CLabel lFim;
        private CDateTime dtInicio;
        private CDateTime dtFim;
        private CCheckBox cbManhaSegunda;
        private CCheckBox cbTardeSexta;
        private CCheckBox cbTardeQuinta;
        private CCheckBox cbTardeQuarta;
        private CCheckBox cbTardeTerca;
        private CCheckBox cbTardeSegunda;
        private CCheckBox cbManhaSexta;
        private CCheckBox cbManhaQuinta;
        private CCheckBox cbManhaQuarta;
        private CCheckBox cbManhaTerca;
        private MioBotao bCancelar; 
        private MioProgressBar progressBar1;

        /// <summary>
        /// Users to process, filled only by Run before the dialog is shown and then walked by
        /// DoWork. A form built with the plain constructor therefore has an empty list, and DoWork
        /// inserts nothing.
        /// </summary>
        private UtilizadorList utilizadores = new UtilizadorList(Sige3AppBase.Database);

        private IContainer components = null;

        public frmSuplementosMultiplos()
        {
            InitializeComponent();
            // The combo holds the enum values themselves, so SelectedItem can be cast straight to
            // SuplementosPeriodicidades in DoWork and in the selection handler.
            this.cbPeriodicidade.DataSource = Enum.GetValues(typeof(SuplementosPeriodicidades));
        }

        /// <summary>
        /// Precondition: every selected row must be bound to a UtilizadorInfo. Otherwise the
        /// as-cast yields null and reading Utilizador throws before the dialog opens.
        /// </summary>
        public static DialogResult Run(DataGridViewSelectedRowCollection uts)
        {
            frmSuplementosMultiplos frm = new frmSuplementosMultiplos();
            foreach (DataGridViewRow row in uts)
            {               
                frm.utilizadores.Add((row.DataBoundItem as UtilizadorInfo).Utilizador);
            }
            
            return frm.ShowDialog();
        }

        private void bOK_Click(object sender, EventArgs e)
        {            
            RunWorker();            
        }
       

        /// <summary>
        /// Locks the inputs so the form cannot be changed while the worker reads it, then starts a
        /// fresh worker. Maximum 100 matches the percentage that DoWork reports.
        /// </summary>
        private void RunWorker()
        {            
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            this.bOK.Enabled = false;
            this.bCancelar.Enabled = false;
            this.nudValor.Enabled = false;
            this.cbPeriodicidade.Enabled = false;            
            this.dtInicio.Enabled = false;
            this.dtFim.Enabled = false;
            this.cbManhaSegunda.Enabled = false;
            this.cbManhaTerca.Enabled = false;
            this.cbManhaQuarta.Enabled = false;
            this.cbManhaQuinta.Enabled = false;
            this.cbManhaSexta.Enabled = false;
            this.cbTardeSegunda.Enabled = false;
            this.cbTardeTerca.Enabled = false;
            this.cbTardeQuarta.Enabled = false;
            this.cbTardeQuinta.Enabled = false;
            this.cbTardeSexta.Enabled = false;

            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // BackgroundWorker throws on ReportProgress unless WorkerReportsProgress is true, so
            // this must be set before RunWorkerAsync.
            this.backgroundWorker1.WorkerReportsProgress = true;           
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Called only from RunWorkerCompleted. bOK is not in this list, so once a batch has run it
        /// cannot be run again from the same dialog.
        /// </summary>
        private void ReativarControlos()
        {
            
            this.bCancelar.Enabled = true;
            this.nudValor.Enabled = true;
            this.cbPeriodicidade.Enabled = true;            
            this.dtInicio.Enabled = true;
            this.dtFim.Enabled = true;
            this.cbManhaSegunda.Enabled = true;
            this.cbManhaTerca.Enabled = true;
            this.cbManhaQuarta.Enabled = true;
            this.cbManhaQuinta.Enabled = true;
            this.cbManhaSexta.Enabled = true;
            this.cbTardeSegunda.Enabled = true;
            this.cbTardeTerca.Enabled = true;
            this.cbTardeQuarta.Enabled = true;
            this.cbTardeQuinta.Enabled = true;
            this.cbTardeSexta.Enabled = true;

        }

      

        /// <summary>
        /// Runs on the worker thread. The periodicity is read once through SafeInvoke, and every
        /// user then gets a record with the same values. If any step throws, the message is logged
        /// and the loop stops. Users before that point have already had Insert called, and the rest
        /// are skipped.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
           
            try
            {               

                int i = 1;
                SuplementosPeriodicidades periodicidade = 0;
                FormMioBase.SafeInvoke(this.cbPeriodicidade, () =>
                  {
                    periodicidade = (SuplementosPeriodicidades)this.cbPeriodicidade.SelectedItem;
                  });
                foreach (Utilizador UT in utilizadores)
                {
                    UT.GetForcedCriarSuplemento();
                    UtilizadorSuplemento us = new UtilizadorSuplemento(Sige3AppBase.Database);
                    us.refUtilizador = UT.UtilizadorID;
                    us.refAnoLectivo = Sige3AppBase.AnoLectivoID;
                    us.Valor = this.nudValor.Value;
                    us.Periodicidade = periodicidade;                    
                    us.DataI = dtInicio.Value;
                    us.DataF = dtFim.Value;
                    // The ten half-day flags are copied only for DiaDia. For other periodicities
                    // they keep whatever a new UtilizadorSuplemento starts with.
                    if (periodicidade == SuplementosPeriodicidades.DiaDia)
                    {
                        us.SegundaManha = cbManhaSegunda.Checked; 
                        us.TercaManha = cbManhaTerca.Checked; 
                        us.QuartaManha = cbManhaQuarta.Checked; 
                        us.QuintaManha = cbManhaQuinta.Checked;
                        us.SextaManha = cbManhaSexta.Checked; 
                        us.SegundaTarde= cbTardeSegunda.Checked; 
                        us.TercaTarde = cbTardeTerca.Checked; 
                        us.QuartaTarde = cbTardeQuarta.Checked; 
                        us.QuintaTarde = cbTardeQuinta.Checked; 
                        us.SextaTarde = cbTardeSexta.Checked; 
                    }
                   
                    us.Insert();                    
                    // The post-increment gives the 1-based count of records done, and multiplying
                    // before the integer division keeps small ratios above zero. With 3 users the
                    // reports are 1*100/3=33, then 66, then 100.
                    backgroundWorker1.ReportProgress(i++ * 100 / utilizadores.Count);
                } 
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("frmSuplementosMultiplos | DoWork | "+ex.Message);
            }
          
        }

        /// <summary>
        /// Receives the 0 to 100 percentage from DoWork and writes it to the bar, whose Maximum was
        /// set to 100 in RunWorker.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            FormMioBase.SafeInvoke(this.progressBar1, () => 
            this.progressBar1.Value = e.ProgressPercentage);
        }

        /// <summary>
        /// Runs whether DoWork ended normally or after a logged exception, so the inputs always
        /// come back.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ReativarControlos();

        }

        private void bCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the half-day checkboxes only for DiaDia, the one case in which DoWork reads them.
        /// </summary>
        private void cbPeriodicidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((SuplementosPeriodicidades)this.cbPeriodicidade.SelectedItem == SuplementosPeriodicidades.DiaDia)
            {
                this.gbPeriodoDia.Visible = true;
            }
            else
            {
                this.gbPeriodoDia.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires bOK_Click, bCancelar_Click and
        /// cbPeriodicidade_SelectedIndexChanged. The constructor calls it before setting the
        /// combo's DataSource, so the handler is already attached when the values are loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bOK = new MioBotao();
            this.nudValor = new CNumericUpAndDown(this.components);
            this.lValor = new CLabel(this.components);
            this.cbPeriodicidade = new CComboBox(this.components);
            this.lPeriodicidade = new CLabel(this.components);
            this.gbPeriodoDia = new MioGroupBox();
            this.cbTardeSexta = new CCheckBox(this.components);
            this.cbTardeQuinta = new CCheckBox(this.components);
            this.cbTardeQuarta = new CCheckBox(this.components);
            this.cbTardeTerca = new CCheckBox(this.components);
            this.cbTardeSegunda = new CCheckBox(this.components);
            this.cbManhaSexta = new CCheckBox(this.components);
            this.cbManhaQuinta = new CCheckBox(this.components);
            this.cbManhaQuarta = new CCheckBox(this.components);
            this.cbManhaTerca = new CCheckBox(this.components);
            this.cbManhaSegunda = new CCheckBox(this.components);
            this.lTarde = new MioLabel();
            this.lManha = new MioLabel();
            this.lInicio = new CLabel(this.components);
            this.lFim = new CLabel(this.components);
            this.dtInicio = new CDateTime(this.components);
            this.dtFim = new CDateTime(this.components);
            this.bCancelar = new MioBotao();
            this.progressBar1 = new MioProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).BeginInit();
            this.gbPeriodoDia.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.CheckPermission = true;
            this.bOK.CommandID = 0L;
            this.bOK.CommandKey = "";
            this.bOK.DefaultButton = false;
            this.bOK.Enabled2 = true;
            this.bOK.Formato = default(MioBotao.Formatos);
            this.bOK.Hash = null;
            this.bOK.Icone = null;
            this.bOK.IconKey = null;
            this.bOK.Image = null;
            this.bOK.IsTranslated = false;
            this.bOK.Location = new System.Drawing.Point(199, 236);
            this.bOK.Name = "bOK";
            this.bOK.ShortcutText = "";
            this.bOK.ShowShortcut = false;
            this.bOK.Size = new System.Drawing.Size(72, 32);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "Processar";
            this.bOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bOK.Tipo = default(MioBotao.Tipos);
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // nudValor
            // 
            this.nudValor.DecimalPlaces = 2;
            this.nudValor.Location = new System.Drawing.Point(106, 12);
            this.nudValor.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.nudValor.Name = "nudValor";
            this.nudValor.ShowMoney = false;
            this.nudValor.Size = new System.Drawing.Size(91, 20);
            this.nudValor.TabIndex = 1;
            // 
            // lValor
            // 
            this.lValor.AutoSize = true;
            this.lValor.Location = new System.Drawing.Point(69, 15);
            this.lValor.Name = "lValor";
            this.lValor.Size = new System.Drawing.Size(31, 13);
            this.lValor.TabIndex = 2;
            this.lValor.Text = "Valor";
            // 
            // cbPeriodicidade
            // 
            this.cbPeriodicidade.AutoSort = true;
            this.cbPeriodicidade.CanHaveNull = false;
            this.cbPeriodicidade.ConstrutorVazio = false;
            this.cbPeriodicidade.DisableSearch = false;
            this.cbPeriodicidade.FormattingEnabled = true;
            this.cbPeriodicidade.InListRefresh = false;
            this.cbPeriodicidade.Location = new System.Drawing.Point(106, 38);
            this.cbPeriodicidade.Name = "cbPeriodicidade";
            this.cbPeriodicidade.NullName = "Nenhum";
            this.cbPeriodicidade.Size = new System.Drawing.Size(243, 21);
            this.cbPeriodicidade.TabIndex = 3;
            this.cbPeriodicidade.SelectedIndexChanged += new System.EventHandler(this.cbPeriodicidade_SelectedIndexChanged);
            // 
            // lPeriodicidade
            // 
            this.lPeriodicidade.AutoSize = true;
            this.lPeriodicidade.Location = new System.Drawing.Point(29, 42);
            this.lPeriodicidade.Name = "lPeriodicidade";
            this.lPeriodicidade.Size = new System.Drawing.Size(71, 13);
            this.lPeriodicidade.TabIndex = 4;
            this.lPeriodicidade.Text = "Periodicidade";
            // 
            // gbPeriodoDia
            // 
            this.gbPeriodoDia.Controls.Add(this.cbTardeSexta);
            this.gbPeriodoDia.Controls.Add(this.cbTardeQuinta);
            this.gbPeriodoDia.Controls.Add(this.cbTardeQuarta);
            this.gbPeriodoDia.Controls.Add(this.cbTardeTerca);
            this.gbPeriodoDia.Controls.Add(this.cbTardeSegunda);
            this.gbPeriodoDia.Controls.Add(this.cbManhaSexta);
            this.gbPeriodoDia.Controls.Add(this.cbManhaQuinta);
            this.gbPeriodoDia.Controls.Add(this.cbManhaQuarta);
            this.gbPeriodoDia.Controls.Add(this.cbManhaTerca);
            this.gbPeriodoDia.Controls.Add(this.cbManhaSegunda);
            this.gbPeriodoDia.Controls.Add(this.lTarde);
            this.gbPeriodoDia.Controls.Add(this.lManha);
            this.gbPeriodoDia.DoNotTranslate = false;
            this.gbPeriodoDia.Location = new System.Drawing.Point(15, 101);
            this.gbPeriodoDia.Name = "gbPeriodoDia";
            this.gbPeriodoDia.Size = new System.Drawing.Size(334, 107);
            this.gbPeriodoDia.TabIndex = 5;
            this.gbPeriodoDia.TabStop = false;
            this.gbPeriodoDia.Text = "Período do Dia";
            // 
            // cbTardeSexta
            // 
            this.cbTardeSexta.AutoSize = true;
            this.cbTardeSexta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbTardeSexta.Location = new System.Drawing.Point(271, 76);
            this.cbTardeSexta.Name = "cbTardeSexta";
            this.cbTardeSexta.Size = new System.Drawing.Size(53, 17);
            this.cbTardeSexta.TabIndex = 11;
            this.cbTardeSexta.Text = "Sexta";
            this.cbTardeSexta.UseVisualStyleBackColor = true;
            // 
            // cbTardeQuinta
            // 
            this.cbTardeQuinta.AutoSize = true;
            this.cbTardeQuinta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbTardeQuinta.Location = new System.Drawing.Point(208, 76);
            this.cbTardeQuinta.Name = "cbTardeQuinta";
            this.cbTardeQuinta.Size = new System.Drawing.Size(57, 17);
            this.cbTardeQuinta.TabIndex = 10;
            this.cbTardeQuinta.Text = "Quinta";
            this.cbTardeQuinta.UseVisualStyleBackColor = true;
            // 
            // cbTardeQuarta
            // 
            this.cbTardeQuarta.AutoSize = true;
            this.cbTardeQuarta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbTardeQuarta.Location = new System.Drawing.Point(144, 76);
            this.cbTardeQuarta.Name = "cbTardeQuarta";
            this.cbTardeQuarta.Size = new System.Drawing.Size(58, 17);
            this.cbTardeQuarta.TabIndex = 9;
            this.cbTardeQuarta.Text = "Quarta";
            this.cbTardeQuarta.UseVisualStyleBackColor = true;
            // 
            // cbTardeTerca
            // 
            this.cbTardeTerca.AutoSize = true;
            this.cbTardeTerca.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbTardeTerca.Location = new System.Drawing.Point(84, 76);
            this.cbTardeTerca.Name = "cbTardeTerca";
            this.cbTardeTerca.Size = new System.Drawing.Size(54, 17);
            this.cbTardeTerca.TabIndex = 8;
            this.cbTardeTerca.Text = "Terça";
            this.cbTardeTerca.UseVisualStyleBackColor = true;
            // 
            // cbTardeSegunda
            // 
            this.cbTardeSegunda.AutoSize = true;
            this.cbTardeSegunda.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbTardeSegunda.Location = new System.Drawing.Point(9, 76);
            this.cbTardeSegunda.Name = "cbTardeSegunda";
            this.cbTardeSegunda.Size = new System.Drawing.Size(69, 17);
            this.cbTardeSegunda.TabIndex = 7;
            this.cbTardeSegunda.Text = "Segunda";
            this.cbTardeSegunda.UseVisualStyleBackColor = true;
            // 
            // cbManhaSexta
            // 
            this.cbManhaSexta.AutoSize = true;
            this.cbManhaSexta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbManhaSexta.Location = new System.Drawing.Point(271, 36);
            this.cbManhaSexta.Name = "cbManhaSexta";
            this.cbManhaSexta.Size = new System.Drawing.Size(53, 17);
            this.cbManhaSexta.TabIndex = 6;
            this.cbManhaSexta.Text = "Sexta";
            this.cbManhaSexta.UseVisualStyleBackColor = true;
            // 
            // cbManhaQuinta
            // 
            this.cbManhaQuinta.AutoSize = true;
            this.cbManhaQuinta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbManhaQuinta.Location = new System.Drawing.Point(208, 36);
            this.cbManhaQuinta.Name = "cbManhaQuinta";
            this.cbManhaQuinta.Size = new System.Drawing.Size(57, 17);
            this.cbManhaQuinta.TabIndex = 5;
            this.cbManhaQuinta.Text = "Quinta";
            this.cbManhaQuinta.UseVisualStyleBackColor = true;
            // 
            // cbManhaQuarta
            // 
            this.cbManhaQuarta.AutoSize = true;
            this.cbManhaQuarta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbManhaQuarta.Location = new System.Drawing.Point(144, 36);
            this.cbManhaQuarta.Name = "cbManhaQuarta";
            this.cbManhaQuarta.Size = new System.Drawing.Size(58, 17);
            this.cbManhaQuarta.TabIndex = 4;
            this.cbManhaQuarta.Text = "Quarta";
            this.cbManhaQuarta.UseVisualStyleBackColor = true;
            // 
            // cbManhaTerca
            // 
            this.cbManhaTerca.AutoSize = true;
            this.cbManhaTerca.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbManhaTerca.Location = new System.Drawing.Point(84, 36);
            this.cbManhaTerca.Name = "cbManhaTerca";
            this.cbManhaTerca.Size = new System.Drawing.Size(54, 17);
            this.cbManhaTerca.TabIndex = 3;
            this.cbManhaTerca.Text = "Terça";
            this.cbManhaTerca.UseVisualStyleBackColor = true;
            // 
            // cbManhaSegunda
            // 
            this.cbManhaSegunda.AutoSize = true;
            this.cbManhaSegunda.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbManhaSegunda.Location = new System.Drawing.Point(9, 36);
            this.cbManhaSegunda.Name = "cbManhaSegunda";
            this.cbManhaSegunda.Size = new System.Drawing.Size(69, 17);
            this.cbManhaSegunda.TabIndex = 2;
            this.cbManhaSegunda.Text = "Segunda";
            this.cbManhaSegunda.UseVisualStyleBackColor = true;
            // 
            // lTarde
            // 
            this.lTarde.AutoEllipsis = true;
            this.lTarde.AutoSize = true;
            this.lTarde.DoNotTranslate = false;
            this.lTarde.IsTranslated = false;
            this.lTarde.Location = new System.Drawing.Point(6, 60);
            this.lTarde.Name = "lTarde";
            this.lTarde.Size = new System.Drawing.Size(35, 13);
            this.lTarde.TabIndex = 1;
            this.lTarde.Text = "Tarde";
            // 
            // lManha
            // 
            this.lManha.AutoEllipsis = true;
            this.lManha.AutoSize = true;
            this.lManha.DoNotTranslate = false;
            this.lManha.IsTranslated = false;
            this.lManha.Location = new System.Drawing.Point(6, 20);
            this.lManha.Name = "lManha";
            this.lManha.Size = new System.Drawing.Size(40, 13);
            this.lManha.TabIndex = 0;
            this.lManha.Text = "Manhã";
            // 
            // lInicio
            // 
            this.lInicio.AutoSize = true;
            this.lInicio.Location = new System.Drawing.Point(66, 69);
            this.lInicio.Name = "lInicio";
            this.lInicio.Size = new System.Drawing.Size(34, 13);
            this.lInicio.TabIndex = 6;
            this.lInicio.Text = "Início";
            // 
            // lFim
            // 
            this.lFim.AutoSize = true;
            this.lFim.Location = new System.Drawing.Point(229, 69);
            this.lFim.Name = "lFim";
            this.lFim.Size = new System.Drawing.Size(23, 13);
            this.lFim.TabIndex = 7;
            this.lFim.Text = "Fim";
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "dd-MM-yyyy";
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInicio.Location = new System.Drawing.Point(106, 65);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.NullToToday = true;
            this.dtInicio.Size = new System.Drawing.Size(91, 20);
            this.dtInicio.TabIndex = 8;
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = "dd-MM-yyyy";
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFim.Location = new System.Drawing.Point(258, 65);
            this.dtFim.Name = "dtFim";
            this.dtFim.NullToToday = true;
            this.dtFim.Size = new System.Drawing.Size(91, 20);
            this.dtFim.TabIndex = 9;
            // 
            // bCancelar
            // 
            this.bCancelar.CheckPermission = true;
            this.bCancelar.CommandID = 0L;
            this.bCancelar.CommandKey = "";
            this.bCancelar.DefaultButton = false;
            this.bCancelar.Enabled2 = true;
            this.bCancelar.Formato = default(MioBotao.Formatos);
            this.bCancelar.Hash = null;
            this.bCancelar.Icone = null;
            this.bCancelar.IconKey = null;
            this.bCancelar.Image = null;
            this.bCancelar.IsTranslated = false;
            this.bCancelar.Location = new System.Drawing.Point(277, 236);
            this.bCancelar.Name = "bCancelar";
            this.bCancelar.ShortcutText = "";
            this.bCancelar.ShowShortcut = false;
            this.bCancelar.Size = new System.Drawing.Size(72, 32);
            this.bCancelar.TabIndex = 10;
            this.bCancelar.Text = "Fechar";
            this.bCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bCancelar.Tipo = default(MioBotao.Tipos);
            this.bCancelar.UseVisualStyleBackColor = true;
            this.bCancelar.Click += new System.EventHandler(this.bCancelar_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 208);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(334, 22);
            this.progressBar1.TabIndex = 11;
            // 
            // frmSuplementosMultiplos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 286);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.bCancelar);
            this.Controls.Add(this.dtFim);
            this.Controls.Add(this.dtInicio);
            this.Controls.Add(this.lFim);
            this.Controls.Add(this.lInicio);
            this.Controls.Add(this.gbPeriodoDia);
            this.Controls.Add(this.lPeriodicidade);
            this.Controls.Add(this.cbPeriodicidade);
            this.Controls.Add(this.lValor);
            this.Controls.Add(this.nudValor);
            this.Controls.Add(this.bOK);
            this.Name = "frmSuplementosMultiplos";
            this.ShowIcon = false;
            this.Text = "Suplementos";
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).EndInit();
            this.gbPeriodoDia.ResumeLayout(false);
            this.gbPeriodoDia.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
