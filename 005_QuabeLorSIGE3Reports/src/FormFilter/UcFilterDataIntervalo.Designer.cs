namespace QuabeLor.SIGE3.Reports.FormFilter
{
    partial class ucFilterDataIntervalo
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdade se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gb1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.pDiaHoraLimite = new QuabeLor.Forms.Containers.MioPanel();
            this.dtAHora = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dtDeHora = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel12 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel13 = new QuabeLor.Forms.Common.MioLabel();
            this.pSemana = new QuabeLor.Forms.Containers.MioPanel();
            this.nudSemanaDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel9 = new QuabeLor.Forms.Common.MioLabel();
            this.nudSemanaA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.pDia = new QuabeLor.Forms.Containers.MioPanel();
            this.dtData = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.gbOptions = new QuabeLor.Forms.Containers.MioGroupBox();
            this.rbEntreDatasHoras = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbEntreDatas = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbSemana = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbAno = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbMes = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbDia = new QuabeLor.Forms.Common.MioRadioButton();
            this.pMes = new QuabeLor.Forms.Containers.MioPanel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.nudMesA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudAnoMesA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudMesDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudAnoMesDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.pDiaLimite = new QuabeLor.Forms.Containers.MioPanel();
            this.dtA = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dtDe = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.pAno = new QuabeLor.Forms.Containers.MioPanel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.nudAnoA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudAnoDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudSemanaAnoA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudSemanaAnoDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.gb1.SuspendLayout();
            this.pDiaHoraLimite.SuspendLayout();
            this.pSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaA)).BeginInit();
            this.pDia.SuspendLayout();
            this.gbOptions.SuspendLayout();
            this.pMes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMesA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMesDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesDe)).BeginInit();
            this.pDiaLimite.SuspendLayout();
            this.pAno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaAnoA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaAnoDe)).BeginInit();
            this.SuspendLayout();
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.pDiaHoraLimite);
            this.gb1.Controls.Add(this.pSemana);
            this.gb1.Controls.Add(this.pDia);
            this.gb1.Controls.Add(this.gbOptions);
            this.gb1.Controls.Add(this.pMes);
            this.gb1.Controls.Add(this.pDiaLimite);
            this.gb1.Controls.Add(this.pAno);
            this.gb1.DoNotTranslate = false;
            this.gb1.Location = new System.Drawing.Point(3, 3);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(644, 245);
            this.gb1.TabIndex = 0;
            this.gb1.TabStop = false;
            this.gb1.Text = "Filtro por Datas";
            // 
            // pDiaHoraLimite
            // 
            this.pDiaHoraLimite.Controls.Add(this.dtAHora);
            this.pDiaHoraLimite.Controls.Add(this.dtDeHora);
            this.pDiaHoraLimite.Controls.Add(this.mioLabel12);
            this.pDiaHoraLimite.Controls.Add(this.mioLabel13);
            this.pDiaHoraLimite.Location = new System.Drawing.Point(45, 170);
            this.pDiaHoraLimite.Name = "pDiaHoraLimite";
            this.pDiaHoraLimite.Size = new System.Drawing.Size(248, 69);
            this.pDiaHoraLimite.TabIndex = 8;
            this.pDiaHoraLimite.Visible = false;
            // 
            // dtAHora
            // 
            this.dtAHora.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtAHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtAHora.Location = new System.Drawing.Point(41, 33);
            this.dtAHora.Name = "dtAHora";
            this.dtAHora.Size = new System.Drawing.Size(125, 20);
            this.dtAHora.TabIndex = 5;
            // 
            // dtDeHora
            // 
            this.dtDeHora.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtDeHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDeHora.Location = new System.Drawing.Point(41, 6);
            this.dtDeHora.Name = "dtDeHora";
            this.dtDeHora.Size = new System.Drawing.Size(125, 20);
            this.dtDeHora.TabIndex = 4;
            // 
            // mioLabel12
            // 
            this.mioLabel12.AutoEllipsis = true;
            this.mioLabel12.DoNotTranslate = false;
            this.mioLabel12.IsTranslated = false;
            this.mioLabel12.Location = new System.Drawing.Point(3, 39);
            this.mioLabel12.Name = "mioLabel12";
            this.mioLabel12.Size = new System.Drawing.Size(24, 13);
            this.mioLabel12.TabIndex = 3;
            this.mioLabel12.Text = "A:";
            // 
            // mioLabel13
            // 
            this.mioLabel13.AutoEllipsis = true;
            this.mioLabel13.DoNotTranslate = false;
            this.mioLabel13.IsTranslated = false;
            this.mioLabel13.Location = new System.Drawing.Point(3, 10);
            this.mioLabel13.Name = "mioLabel13";
            this.mioLabel13.Size = new System.Drawing.Size(33, 13);
            this.mioLabel13.TabIndex = 1;
            this.mioLabel13.Text = "De:";
            // 
            // pSemana
            // 
            this.pSemana.Controls.Add(this.nudSemanaAnoA);
            this.pSemana.Controls.Add(this.nudSemanaAnoDe);
            this.pSemana.Controls.Add(this.nudSemanaDe);
            this.pSemana.Controls.Add(this.mioLabel7);
            this.pSemana.Controls.Add(this.mioLabel9);
            this.pSemana.Controls.Add(this.nudSemanaA);
            this.pSemana.Location = new System.Drawing.Point(180, 138);
            this.pSemana.Name = "pSemana";
            this.pSemana.Size = new System.Drawing.Size(319, 33);
            this.pSemana.TabIndex = 5;
            this.pSemana.Visible = false;
            // 
            // nudSemanaDe
            // 
            this.nudSemanaDe.Location = new System.Drawing.Point(133, 6);
            this.nudSemanaDe.Maximum = new decimal(new int[] {
            53,
            0,
            0,
            0});
            this.nudSemanaDe.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSemanaDe.Name = "nudSemanaDe";
            this.nudSemanaDe.Size = new System.Drawing.Size(40, 20);
            this.nudSemanaDe.TabIndex = 12;
            this.nudSemanaDe.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(186, 6);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(30, 13);
            this.mioLabel7.TabIndex = 11;
            this.mioLabel7.Text = "A:";
            // 
            // mioLabel9
            // 
            this.mioLabel9.AutoEllipsis = true;
            this.mioLabel9.DoNotTranslate = false;
            this.mioLabel9.IsTranslated = false;
            this.mioLabel9.Location = new System.Drawing.Point(3, 8);
            this.mioLabel9.Name = "mioLabel9";
            this.mioLabel9.Size = new System.Drawing.Size(56, 16);
            this.mioLabel9.TabIndex = 10;
            this.mioLabel9.Text = "Semana:";
            // 
            // nudSemanaA
            // 
            this.nudSemanaA.Location = new System.Drawing.Point(272, 6);
            this.nudSemanaA.Maximum = new decimal(new int[] {
            53,
            0,
            0,
            0});
            this.nudSemanaA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSemanaA.Name = "nudSemanaA";
            this.nudSemanaA.Size = new System.Drawing.Size(40, 20);
            this.nudSemanaA.TabIndex = 9;
            this.nudSemanaA.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // pDia
            // 
            this.pDia.Controls.Add(this.dtData);
            this.pDia.Controls.Add(this.mioLabel8);
            this.pDia.Location = new System.Drawing.Point(155, 29);
            this.pDia.Name = "pDia";
            this.pDia.Size = new System.Drawing.Size(138, 33);
            this.pDia.TabIndex = 3;
            // 
            // dtData
            // 
            this.dtData.CustomFormat = "dd-MM-yyyy";
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtData.Location = new System.Drawing.Point(42, 6);
            this.dtData.Name = "dtData";
            this.dtData.Size = new System.Drawing.Size(85, 20);
            this.dtData.TabIndex = 4;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(3, 6);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(33, 13);
            this.mioLabel8.TabIndex = 0;
            this.mioLabel8.Text = "Data:";
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.rbEntreDatasHoras);
            this.gbOptions.Controls.Add(this.rbEntreDatas);
            this.gbOptions.Controls.Add(this.rbSemana);
            this.gbOptions.Controls.Add(this.rbAno);
            this.gbOptions.Controls.Add(this.rbMes);
            this.gbOptions.Controls.Add(this.rbDia);
            this.gbOptions.DoNotTranslate = false;
            this.gbOptions.Location = new System.Drawing.Point(6, 25);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(143, 131);
            this.gbOptions.TabIndex = 4;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "Opções";
            this.gbOptions.Visible = false;
            // 
            // rbEntreDatasHoras
            // 
            this.rbEntreDatasHoras.AutoSize = true;
            this.rbEntreDatasHoras.Location = new System.Drawing.Point(6, 100);
            this.rbEntreDatasHoras.Name = "rbEntreDatasHoras";
            this.rbEntreDatasHoras.Size = new System.Drawing.Size(121, 17);
            this.rbEntreDatasHoras.TabIndex = 6;
            this.rbEntreDatasHoras.Text = "Entre Datas e Horas";
            this.rbEntreDatasHoras.UseVisualStyleBackColor = true;
            this.rbEntreDatasHoras.Value = -1;
            this.rbEntreDatasHoras.CheckedChanged += new System.EventHandler(this.rbEntreDatasHoras_CheckedChanged);
            // 
            // rbEntreDatas
            // 
            this.rbEntreDatas.AutoSize = true;
            this.rbEntreDatas.Location = new System.Drawing.Point(6, 32);
            this.rbEntreDatas.Name = "rbEntreDatas";
            this.rbEntreDatas.Size = new System.Drawing.Size(81, 17);
            this.rbEntreDatas.TabIndex = 4;
            this.rbEntreDatas.Text = "Entre Datas";
            this.rbEntreDatas.UseVisualStyleBackColor = true;
            this.rbEntreDatas.Value = -1;
            this.rbEntreDatas.CheckedChanged += new System.EventHandler(this.rbEntreDatas_CheckedChanged);
            // 
            // rbSemana
            // 
            this.rbSemana.AutoSize = true;
            this.rbSemana.Location = new System.Drawing.Point(6, 49);
            this.rbSemana.Name = "rbSemana";
            this.rbSemana.Size = new System.Drawing.Size(83, 17);
            this.rbSemana.TabIndex = 3;
            this.rbSemana.Text = "Por Semana";
            this.rbSemana.UseVisualStyleBackColor = true;
            this.rbSemana.Value = -1;
            this.rbSemana.CheckedChanged += new System.EventHandler(this.rbSemana_CheckedChanged);
            // 
            // rbAno
            // 
            this.rbAno.AutoSize = true;
            this.rbAno.Location = new System.Drawing.Point(6, 83);
            this.rbAno.Name = "rbAno";
            this.rbAno.Size = new System.Drawing.Size(63, 17);
            this.rbAno.TabIndex = 2;
            this.rbAno.Text = "Por Ano";
            this.rbAno.UseVisualStyleBackColor = true;
            this.rbAno.Value = -1;
            this.rbAno.CheckedChanged += new System.EventHandler(this.rbAno_CheckedChanged);
            // 
            // rbMes
            // 
            this.rbMes.AutoSize = true;
            this.rbMes.Location = new System.Drawing.Point(6, 67);
            this.rbMes.Name = "rbMes";
            this.rbMes.Size = new System.Drawing.Size(64, 17);
            this.rbMes.TabIndex = 1;
            this.rbMes.Text = "Por Mês";
            this.rbMes.UseVisualStyleBackColor = true;
            this.rbMes.Value = -1;
            this.rbMes.CheckedChanged += new System.EventHandler(this.rbMes_CheckedChanged);
            // 
            // rbDia
            // 
            this.rbDia.AutoSize = true;
            this.rbDia.Checked = true;
            this.rbDia.Location = new System.Drawing.Point(6, 15);
            this.rbDia.Name = "rbDia";
            this.rbDia.Size = new System.Drawing.Size(60, 17);
            this.rbDia.TabIndex = 0;
            this.rbDia.TabStop = true;
            this.rbDia.Text = "Por Dia";
            this.rbDia.UseVisualStyleBackColor = true;
            this.rbDia.Value = -1;
            this.rbDia.CheckedChanged += new System.EventHandler(this.rbDia_CheckedChanged);
            // 
            // pMes
            // 
            this.pMes.Controls.Add(this.mioLabel3);
            this.pMes.Controls.Add(this.mioLabel4);
            this.pMes.Controls.Add(this.nudMesA);
            this.pMes.Controls.Add(this.nudAnoMesA);
            this.pMes.Controls.Add(this.nudMesDe);
            this.pMes.Controls.Add(this.nudAnoMesDe);
            this.pMes.Location = new System.Drawing.Point(180, 99);
            this.pMes.Name = "pMes";
            this.pMes.Size = new System.Drawing.Size(291, 33);
            this.pMes.TabIndex = 1;
            this.pMes.Visible = false;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(150, 8);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(28, 13);
            this.mioLabel3.TabIndex = 11;
            this.mioLabel3.Text = "A:";
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(3, 8);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(33, 13);
            this.mioLabel4.TabIndex = 10;
            this.mioLabel4.Text = "De:";
            // 
            // nudMesA
            // 
            this.nudMesA.Location = new System.Drawing.Point(248, 6);
            this.nudMesA.Name = "nudMesA";
            this.nudMesA.Size = new System.Drawing.Size(40, 20);
            this.nudMesA.TabIndex = 9;
            // 
            // nudAnoMesA
            // 
            this.nudAnoMesA.Location = new System.Drawing.Point(183, 6);
            this.nudAnoMesA.Name = "nudAnoMesA";
            this.nudAnoMesA.Size = new System.Drawing.Size(60, 20);
            this.nudAnoMesA.TabIndex = 8;
            // 
            // nudMesDe
            // 
            this.nudMesDe.Location = new System.Drawing.Point(106, 6);
            this.nudMesDe.Name = "nudMesDe";
            this.nudMesDe.Size = new System.Drawing.Size(40, 20);
            this.nudMesDe.TabIndex = 7;
            // 
            // nudAnoMesDe
            // 
            this.nudAnoMesDe.Location = new System.Drawing.Point(41, 6);
            this.nudAnoMesDe.Name = "nudAnoMesDe";
            this.nudAnoMesDe.Size = new System.Drawing.Size(60, 20);
            this.nudAnoMesDe.TabIndex = 6;
            // 
            // pDiaLimite
            // 
            this.pDiaLimite.Controls.Add(this.dtA);
            this.pDiaLimite.Controls.Add(this.dtDe);
            this.pDiaLimite.Controls.Add(this.mioLabel5);
            this.pDiaLimite.Controls.Add(this.mioLabel6);
            this.pDiaLimite.Location = new System.Drawing.Point(180, 19);
            this.pDiaLimite.Name = "pDiaLimite";
            this.pDiaLimite.Size = new System.Drawing.Size(248, 33);
            this.pDiaLimite.TabIndex = 2;
            this.pDiaLimite.Visible = false;
            // 
            // dtA
            // 
            this.dtA.CustomFormat = "dd-MM-yyyy";
            this.dtA.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtA.Location = new System.Drawing.Point(159, 6);
            this.dtA.Name = "dtA";
            this.dtA.Size = new System.Drawing.Size(85, 20);
            this.dtA.TabIndex = 5;
            // 
            // dtDe
            // 
            this.dtDe.CustomFormat = "dd-MM-yyyy";
            this.dtDe.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDe.Location = new System.Drawing.Point(41, 6);
            this.dtDe.Name = "dtDe";
            this.dtDe.Size = new System.Drawing.Size(85, 20);
            this.dtDe.TabIndex = 4;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(130, 10);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(24, 13);
            this.mioLabel5.TabIndex = 3;
            this.mioLabel5.Text = "A:";
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(3, 10);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(33, 13);
            this.mioLabel6.TabIndex = 1;
            this.mioLabel6.Text = "De:";
            // 
            // pAno
            // 
            this.pAno.Controls.Add(this.mioLabel2);
            this.pAno.Controls.Add(this.mioLabel1);
            this.pAno.Controls.Add(this.nudAnoA);
            this.pAno.Controls.Add(this.nudAnoDe);
            this.pAno.Location = new System.Drawing.Point(180, 58);
            this.pAno.Name = "pAno";
            this.pAno.Size = new System.Drawing.Size(204, 33);
            this.pAno.TabIndex = 0;
            this.pAno.Visible = false;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(106, 8);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(24, 13);
            this.mioLabel2.TabIndex = 7;
            this.mioLabel2.Text = "A:";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(3, 8);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(33, 13);
            this.mioLabel1.TabIndex = 6;
            this.mioLabel1.Text = "De:";
            this.mioLabel1.Click += new System.EventHandler(this.mioLabel1_Click);
            // 
            // nudAnoA
            // 
            this.nudAnoA.Location = new System.Drawing.Point(134, 6);
            this.nudAnoA.Name = "nudAnoA";
            this.nudAnoA.Size = new System.Drawing.Size(60, 20);
            this.nudAnoA.TabIndex = 5;
            // 
            // nudAnoDe
            // 
            this.nudAnoDe.Location = new System.Drawing.Point(41, 6);
            this.nudAnoDe.Name = "nudAnoDe";
            this.nudAnoDe.Size = new System.Drawing.Size(60, 20);
            this.nudAnoDe.TabIndex = 4;
            // 
            // nudSemanaAnoA
            // 
            this.nudSemanaAnoA.Location = new System.Drawing.Point(206, 6);
            this.nudSemanaAnoA.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.nudSemanaAnoA.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudSemanaAnoA.Name = "nudSemanaAnoA";
            this.nudSemanaAnoA.Size = new System.Drawing.Size(60, 20);
            this.nudSemanaAnoA.TabIndex = 14;
            this.nudSemanaAnoA.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudSemanaAnoA.ValueChanged += new System.EventHandler(this.nudSemanaAnoA_ValueChanged);
            // 
            // nudSemanaAnoDe
            // 
            this.nudSemanaAnoDe.Location = new System.Drawing.Point(65, 6);
            this.nudSemanaAnoDe.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.nudSemanaAnoDe.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudSemanaAnoDe.Name = "nudSemanaAnoDe";
            this.nudSemanaAnoDe.Size = new System.Drawing.Size(60, 20);
            this.nudSemanaAnoDe.TabIndex = 13;
            this.nudSemanaAnoDe.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudSemanaAnoDe.ValueChanged += new System.EventHandler(this.nudSemanaAnoDe_ValueChanged);
            // 
            // ucFilterDataIntervalo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb1);
            this.Name = "ucFilterDataIntervalo";
            this.Size = new System.Drawing.Size(661, 260);
            this.gb1.ResumeLayout(false);
            this.pDiaHoraLimite.ResumeLayout(false);
            this.pSemana.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaA)).EndInit();
            this.pDia.ResumeLayout(false);
            this.pDia.PerformLayout();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            this.pMes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMesA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMesDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesDe)).EndInit();
            this.pDiaLimite.ResumeLayout(false);
            this.pAno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaAnoA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaAnoDe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Containers.MioPanel pAno;
        private QuabeLor.Forms.Containers.MioGroupBox gb1;
        private QuabeLor.Forms.Containers.MioPanel pMes;
        private QuabeLor.Forms.Containers.MioPanel pDiaLimite;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioDateTimePicker dtA;
        private QuabeLor.Forms.Common.MioDateTimePicker dtDe;
        private QuabeLor.Forms.Containers.MioPanel pDia;
        private QuabeLor.Forms.Common.MioDateTimePicker dtData;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.Common.MioNumericUpDown nudAnoA;
        private QuabeLor.Forms.Common.MioNumericUpDown nudAnoDe;
        private QuabeLor.Forms.Common.MioNumericUpDown nudAnoMesDe;
        private QuabeLor.Forms.Common.MioNumericUpDown nudMesA;
        private QuabeLor.Forms.Common.MioNumericUpDown nudAnoMesA;
        private QuabeLor.Forms.Common.MioNumericUpDown nudMesDe;
        private QuabeLor.Forms.Containers.MioGroupBox gbOptions;
        private QuabeLor.Forms.Common.MioRadioButton rbSemana;
        private QuabeLor.Forms.Common.MioRadioButton rbAno;
        private QuabeLor.Forms.Common.MioRadioButton rbMes;
        private QuabeLor.Forms.Common.MioRadioButton rbDia;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Containers.MioPanel pSemana;
        private QuabeLor.Forms.Common.MioNumericUpDown nudSemanaDe;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioLabel mioLabel9;
        private QuabeLor.Forms.Common.MioNumericUpDown nudSemanaA;
        private QuabeLor.Forms.Common.MioRadioButton rbEntreDatas;
        private QuabeLor.Forms.Containers.MioPanel pDiaHoraLimite;
        private QuabeLor.Forms.Common.MioDateTimePicker dtAHora;
        private QuabeLor.Forms.Common.MioDateTimePicker dtDeHora;
        private QuabeLor.Forms.Common.MioLabel mioLabel12;
        private QuabeLor.Forms.Common.MioLabel mioLabel13;
        private QuabeLor.Forms.Common.MioRadioButton rbEntreDatasHoras;
        private QuabeLor.Forms.Common.MioNumericUpDown nudSemanaAnoA;
        private QuabeLor.Forms.Common.MioNumericUpDown nudSemanaAnoDe;

    }
}
