namespace QuabeLor.SIGE3.Reports.FormFilter.FilterDatas
{
    partial class ucFilterDatas
    {
        private System.ComponentModel.IContainer components = null;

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
            this.gb1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.pMesAnoFixo = new QuabeLor.Forms.Containers.MioPanel();
            this.MAFMF = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.lblPmesAnoFIxoMesF = new QuabeLor.Forms.Common.MioLabel();
            this.lblPMesAnoFixoMesI = new QuabeLor.Forms.Common.MioLabel();
            this.lblPMesAnoFixoAno = new QuabeLor.Forms.Common.MioLabel();
            this.MAFMI = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.MAFAno = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.pSemana = new QuabeLor.Forms.Containers.MioPanel();
            this.nudSemanaAnoA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudSemanaAnoDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudSemanaDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.lblPSemanaA = new QuabeLor.Forms.Common.MioLabel();
            this.lblPSemanaSemana = new QuabeLor.Forms.Common.MioLabel();
            this.nudSemanaA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.pDia = new QuabeLor.Forms.Containers.MioPanel();
            this.dtData = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.lblDataDia = new QuabeLor.Forms.Common.MioLabel();
            this.pDiaLimite = new QuabeLor.Forms.Containers.MioPanel();
            this.dtA = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dtDe = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.lblEntredatasA = new QuabeLor.Forms.Common.MioLabel();
            this.lblEntreDatasDe = new QuabeLor.Forms.Common.MioLabel();
            this.pDiaHoraLimite = new QuabeLor.Forms.Containers.MioPanel();
            this.dtAHora = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dtDeHora = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.lblpDiaHoraLimiteA = new QuabeLor.Forms.Common.MioLabel();
            this.lblPDiaHoraLimiteDe = new QuabeLor.Forms.Common.MioLabel();
            this.pAnoMes = new QuabeLor.Forms.Containers.MioPanel();
            this.nudAnoMesAno = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.lblPAnoMesMes = new QuabeLor.Forms.Common.MioLabel();
            this.lblPanoMesAno = new QuabeLor.Forms.Common.MioLabel();
            this.nudAnoMesMes = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.gbOptions = new QuabeLor.Forms.Containers.MioGroupBox();
            this.rbMesAnoFIxo = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbEntreDatasHoras = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbEntreDatas = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbSemana = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbAno = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbMes = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbDia = new QuabeLor.Forms.Common.MioRadioButton();
            this.pMes = new QuabeLor.Forms.Containers.MioPanel();
            this.lblMesA = new QuabeLor.Forms.Common.MioLabel();
            this.lblMesDe = new QuabeLor.Forms.Common.MioLabel();
            this.nudMesA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudAnoMesA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudMesDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudAnoMesDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.pAno = new QuabeLor.Forms.Containers.MioPanel();
            this.lblAnoA = new QuabeLor.Forms.Common.MioLabel();
            this.lblAnoDe = new QuabeLor.Forms.Common.MioLabel();
            this.nudAnoA = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.nudAnoDe = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.gb1.SuspendLayout();
            this.pMesAnoFixo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MAFMF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAFMI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAFAno)).BeginInit();
            this.pSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaAnoA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaAnoDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaA)).BeginInit();
            this.pDia.SuspendLayout();
            this.pDiaLimite.SuspendLayout();
            this.pDiaHoraLimite.SuspendLayout();
            this.pAnoMes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesAno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesMes)).BeginInit();
            this.gbOptions.SuspendLayout();
            this.pMes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMesA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMesDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesDe)).BeginInit();
            this.pAno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoDe)).BeginInit();
            this.SuspendLayout();
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.pMesAnoFixo);
            this.gb1.Controls.Add(this.pSemana);
            this.gb1.Controls.Add(this.pDia);
            this.gb1.Controls.Add(this.pDiaLimite);
            this.gb1.Controls.Add(this.pDiaHoraLimite);
            this.gb1.Controls.Add(this.pAnoMes);
            this.gb1.Controls.Add(this.gbOptions);
            this.gb1.Controls.Add(this.pMes);
            this.gb1.Controls.Add(this.pAno);
            this.gb1.DoNotTranslate = false;
            this.gb1.Location = new System.Drawing.Point(3, 3);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(475, 254);
            this.gb1.TabIndex = 0;
            this.gb1.TabStop = false;
            this.gb1.Text = "Filtro por Datas";
            // 
            // pMesAnoFixo
            // 
            this.pMesAnoFixo.Controls.Add(this.MAFMF);
            this.pMesAnoFixo.Controls.Add(this.lblPmesAnoFIxoMesF);
            this.pMesAnoFixo.Controls.Add(this.lblPMesAnoFixoMesI);
            this.pMesAnoFixo.Controls.Add(this.lblPMesAnoFixoAno);
            this.pMesAnoFixo.Controls.Add(this.MAFMI);
            this.pMesAnoFixo.Controls.Add(this.MAFAno);
            this.pMesAnoFixo.Location = new System.Drawing.Point(157, 131);
            this.pMesAnoFixo.Name = "pMesAnoFixo";
            this.pMesAnoFixo.Size = new System.Drawing.Size(294, 33);
            this.pMesAnoFixo.TabIndex = 13;
            this.pMesAnoFixo.Visible = false;
            // 
            // MAFMF
            // 
            this.MAFMF.Location = new System.Drawing.Point(248, 6);
            this.MAFMF.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.MAFMF.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.MAFMF.Name = "MAFMF";
            this.MAFMF.Size = new System.Drawing.Size(40, 20);
            this.MAFMF.TabIndex = 9;
            this.MAFMF.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.MAFMF.ValueChanged += new System.EventHandler(this.mioNumericUpDown1_ValueChanged);
            // 
            // lblPmesAnoFIxoMesF
            // 
            this.lblPmesAnoFIxoMesF.AutoEllipsis = true;
            this.lblPmesAnoFIxoMesF.DoNotTranslate = false;
            this.lblPmesAnoFIxoMesF.IsTranslated = false;
            this.lblPmesAnoFIxoMesF.Location = new System.Drawing.Point(207, 8);
            this.lblPmesAnoFIxoMesF.Name = "lblPmesAnoFIxoMesF";
            this.lblPmesAnoFIxoMesF.Size = new System.Drawing.Size(46, 13);
            this.lblPmesAnoFIxoMesF.TabIndex = 13;
            this.lblPmesAnoFIxoMesF.Text = "Mes(F):";
            // 
            // lblPMesAnoFixoMesI
            // 
            this.lblPMesAnoFixoMesI.AutoEllipsis = true;
            this.lblPMesAnoFixoMesI.DoNotTranslate = false;
            this.lblPMesAnoFixoMesI.IsTranslated = false;
            this.lblPMesAnoFixoMesI.Location = new System.Drawing.Point(109, 8);
            this.lblPMesAnoFixoMesI.Name = "lblPMesAnoFixoMesI";
            this.lblPMesAnoFixoMesI.Size = new System.Drawing.Size(40, 13);
            this.lblPMesAnoFixoMesI.TabIndex = 11;
            this.lblPMesAnoFixoMesI.Text = "Mes(I):";
            // 
            // lblPMesAnoFixoAno
            // 
            this.lblPMesAnoFixoAno.AutoEllipsis = true;
            this.lblPMesAnoFixoAno.DoNotTranslate = false;
            this.lblPMesAnoFixoAno.IsTranslated = false;
            this.lblPMesAnoFixoAno.Location = new System.Drawing.Point(3, 8);
            this.lblPMesAnoFixoAno.Name = "lblPMesAnoFixoAno";
            this.lblPMesAnoFixoAno.Size = new System.Drawing.Size(33, 13);
            this.lblPMesAnoFixoAno.TabIndex = 10;
            this.lblPMesAnoFixoAno.Text = "Ano:";
            // 
            // MAFMI
            // 
            this.MAFMI.Location = new System.Drawing.Point(151, 6);
            this.MAFMI.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.MAFMI.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.MAFMI.Name = "MAFMI";
            this.MAFMI.Size = new System.Drawing.Size(40, 20);
            this.MAFMI.TabIndex = 7;
            this.MAFMI.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.MAFMI.ValueChanged += new System.EventHandler(this.mioNumericUpDown3_ValueChanged);
            // 
            // MAFAno
            // 
            this.MAFAno.Location = new System.Drawing.Point(35, 6);
            this.MAFAno.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.MAFAno.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.MAFAno.Name = "MAFAno";
            this.MAFAno.Size = new System.Drawing.Size(61, 20);
            this.MAFAno.TabIndex = 6;
            this.MAFAno.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            this.MAFAno.ValueChanged += new System.EventHandler(this.mioNumericUpDown4_ValueChanged);
            // 
            // pSemana
            // 
            this.pSemana.Controls.Add(this.nudSemanaAnoA);
            this.pSemana.Controls.Add(this.nudSemanaAnoDe);
            this.pSemana.Controls.Add(this.nudSemanaDe);
            this.pSemana.Controls.Add(this.lblPSemanaA);
            this.pSemana.Controls.Add(this.lblPSemanaSemana);
            this.pSemana.Controls.Add(this.nudSemanaA);
            this.pSemana.Location = new System.Drawing.Point(180, 138);
            this.pSemana.Name = "pSemana";
            this.pSemana.Size = new System.Drawing.Size(291, 33);
            this.pSemana.TabIndex = 5;
            this.pSemana.Visible = false;
            // 
            // nudSemanaAnoA
            // 
            this.nudSemanaAnoA.Location = new System.Drawing.Point(228, 6);
            this.nudSemanaAnoA.Name = "nudSemanaAnoA";
            this.nudSemanaAnoA.Size = new System.Drawing.Size(60, 20);
            this.nudSemanaAnoA.TabIndex = 14;
            // 
            // nudSemanaAnoDe
            // 
            this.nudSemanaAnoDe.Location = new System.Drawing.Point(98, 6);
            this.nudSemanaAnoDe.Name = "nudSemanaAnoDe";
            this.nudSemanaAnoDe.Size = new System.Drawing.Size(60, 20);
            this.nudSemanaAnoDe.TabIndex = 13;
            // 
            // nudSemanaDe
            // 
            this.nudSemanaDe.Location = new System.Drawing.Point(52, 6);
            this.nudSemanaDe.Maximum = new decimal(new int[] { 53, 0, 0, 0 });
            this.nudSemanaDe.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSemanaDe.Name = "nudSemanaDe";
            this.nudSemanaDe.Size = new System.Drawing.Size(40, 20);
            this.nudSemanaDe.TabIndex = 12;
            this.nudSemanaDe.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPSemanaA
            // 
            this.lblPSemanaA.AutoEllipsis = true;
            this.lblPSemanaA.DoNotTranslate = false;
            this.lblPSemanaA.IsTranslated = false;
            this.lblPSemanaA.Location = new System.Drawing.Point(164, 8);
            this.lblPSemanaA.Name = "lblPSemanaA";
            this.lblPSemanaA.Size = new System.Drawing.Size(19, 13);
            this.lblPSemanaA.TabIndex = 11;
            this.lblPSemanaA.Text = "A:";
            // 
            // lblPSemanaSemana
            // 
            this.lblPSemanaSemana.AutoEllipsis = true;
            this.lblPSemanaSemana.DoNotTranslate = false;
            this.lblPSemanaSemana.IsTranslated = false;
            this.lblPSemanaSemana.Location = new System.Drawing.Point(3, 8);
            this.lblPSemanaSemana.Name = "lblPSemanaSemana";
            this.lblPSemanaSemana.Size = new System.Drawing.Size(56, 16);
            this.lblPSemanaSemana.TabIndex = 10;
            this.lblPSemanaSemana.Text = "Semana:";
            // 
            // nudSemanaA
            // 
            this.nudSemanaA.Location = new System.Drawing.Point(183, 6);
            this.nudSemanaA.Maximum = new decimal(new int[] { 53, 0, 0, 0 });
            this.nudSemanaA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSemanaA.Name = "nudSemanaA";
            this.nudSemanaA.Size = new System.Drawing.Size(40, 20);
            this.nudSemanaA.TabIndex = 9;
            this.nudSemanaA.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // pDia
            // 
            this.pDia.Controls.Add(this.dtData);
            this.pDia.Controls.Add(this.lblDataDia);
            this.pDia.Location = new System.Drawing.Point(157, 25);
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
            // lblDataDia
            // 
            this.lblDataDia.AutoEllipsis = true;
            this.lblDataDia.AutoSize = true;
            this.lblDataDia.DoNotTranslate = false;
            this.lblDataDia.IsTranslated = false;
            this.lblDataDia.Location = new System.Drawing.Point(3, 6);
            this.lblDataDia.Name = "lblDataDia";
            this.lblDataDia.Size = new System.Drawing.Size(33, 13);
            this.lblDataDia.TabIndex = 0;
            this.lblDataDia.Text = "Data:";
            // 
            // pDiaLimite
            // 
            this.pDiaLimite.Controls.Add(this.dtA);
            this.pDiaLimite.Controls.Add(this.dtDe);
            this.pDiaLimite.Controls.Add(this.lblEntredatasA);
            this.pDiaLimite.Controls.Add(this.lblEntreDatasDe);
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
            // lblEntredatasA
            // 
            this.lblEntredatasA.AutoEllipsis = true;
            this.lblEntredatasA.DoNotTranslate = false;
            this.lblEntredatasA.IsTranslated = false;
            this.lblEntredatasA.Location = new System.Drawing.Point(130, 10);
            this.lblEntredatasA.Name = "lblEntredatasA";
            this.lblEntredatasA.Size = new System.Drawing.Size(24, 13);
            this.lblEntredatasA.TabIndex = 3;
            this.lblEntredatasA.Text = "A:";
            // 
            // lblEntreDatasDe
            // 
            this.lblEntreDatasDe.AutoEllipsis = true;
            this.lblEntreDatasDe.DoNotTranslate = false;
            this.lblEntreDatasDe.IsTranslated = false;
            this.lblEntreDatasDe.Location = new System.Drawing.Point(3, 10);
            this.lblEntreDatasDe.Name = "lblEntreDatasDe";
            this.lblEntreDatasDe.Size = new System.Drawing.Size(33, 13);
            this.lblEntreDatasDe.TabIndex = 1;
            this.lblEntreDatasDe.Text = "De:";
            // 
            // pDiaHoraLimite
            // 
            this.pDiaHoraLimite.Controls.Add(this.dtAHora);
            this.pDiaHoraLimite.Controls.Add(this.dtDeHora);
            this.pDiaHoraLimite.Controls.Add(this.lblpDiaHoraLimiteA);
            this.pDiaHoraLimite.Controls.Add(this.lblPDiaHoraLimiteDe);
            this.pDiaHoraLimite.Location = new System.Drawing.Point(208, 170);
            this.pDiaHoraLimite.Name = "pDiaHoraLimite";
            this.pDiaHoraLimite.Size = new System.Drawing.Size(248, 69);
            this.pDiaHoraLimite.TabIndex = 7;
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
            this.dtAHora.ValueChanged += new System.EventHandler(this.dtAHora_ValueChanged);
            // 
            // dtDeHora
            // 
            this.dtDeHora.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtDeHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDeHora.Location = new System.Drawing.Point(41, 6);
            this.dtDeHora.Name = "dtDeHora";
            this.dtDeHora.Size = new System.Drawing.Size(125, 20);
            this.dtDeHora.TabIndex = 4;
            this.dtDeHora.ValueChanged += new System.EventHandler(this.dtDeHora_ValueChanged);
            // 
            // lblpDiaHoraLimiteA
            // 
            this.lblpDiaHoraLimiteA.AutoEllipsis = true;
            this.lblpDiaHoraLimiteA.DoNotTranslate = false;
            this.lblpDiaHoraLimiteA.IsTranslated = false;
            this.lblpDiaHoraLimiteA.Location = new System.Drawing.Point(3, 39);
            this.lblpDiaHoraLimiteA.Name = "lblpDiaHoraLimiteA";
            this.lblpDiaHoraLimiteA.Size = new System.Drawing.Size(24, 13);
            this.lblpDiaHoraLimiteA.TabIndex = 3;
            this.lblpDiaHoraLimiteA.Text = "A:";
            // 
            // lblPDiaHoraLimiteDe
            // 
            this.lblPDiaHoraLimiteDe.AutoEllipsis = true;
            this.lblPDiaHoraLimiteDe.DoNotTranslate = false;
            this.lblPDiaHoraLimiteDe.IsTranslated = false;
            this.lblPDiaHoraLimiteDe.Location = new System.Drawing.Point(3, 10);
            this.lblPDiaHoraLimiteDe.Name = "lblPDiaHoraLimiteDe";
            this.lblPDiaHoraLimiteDe.Size = new System.Drawing.Size(33, 13);
            this.lblPDiaHoraLimiteDe.TabIndex = 1;
            this.lblPDiaHoraLimiteDe.Text = "De:";
            // 
            // pAnoMes
            // 
            this.pAnoMes.Controls.Add(this.nudAnoMesAno);
            this.pAnoMes.Controls.Add(this.lblPAnoMesMes);
            this.pAnoMes.Controls.Add(this.lblPanoMesAno);
            this.pAnoMes.Controls.Add(this.nudAnoMesMes);
            this.pAnoMes.Location = new System.Drawing.Point(12, 184);
            this.pAnoMes.Name = "pAnoMes";
            this.pAnoMes.Size = new System.Drawing.Size(213, 33);
            this.pAnoMes.TabIndex = 6;
            this.pAnoMes.Visible = false;
            // 
            // nudAnoMesAno
            // 
            this.nudAnoMesAno.Location = new System.Drawing.Point(41, 6);
            this.nudAnoMesAno.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.nudAnoMesAno.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAnoMesAno.Name = "nudAnoMesAno";
            this.nudAnoMesAno.Size = new System.Drawing.Size(60, 20);
            this.nudAnoMesAno.TabIndex = 12;
            this.nudAnoMesAno.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPAnoMesMes
            // 
            this.lblPAnoMesMes.AutoEllipsis = true;
            this.lblPAnoMesMes.DoNotTranslate = false;
            this.lblPAnoMesMes.IsTranslated = false;
            this.lblPAnoMesMes.Location = new System.Drawing.Point(109, 8);
            this.lblPAnoMesMes.Name = "lblPAnoMesMes";
            this.lblPAnoMesMes.Size = new System.Drawing.Size(49, 13);
            this.lblPAnoMesMes.TabIndex = 11;
            this.lblPAnoMesMes.Text = "Mês:";
            // 
            // lblPanoMesAno
            // 
            this.lblPanoMesAno.AutoEllipsis = true;
            this.lblPanoMesAno.DoNotTranslate = false;
            this.lblPanoMesAno.IsTranslated = false;
            this.lblPanoMesAno.Location = new System.Drawing.Point(3, 8);
            this.lblPanoMesAno.Name = "lblPanoMesAno";
            this.lblPanoMesAno.Size = new System.Drawing.Size(56, 16);
            this.lblPanoMesAno.TabIndex = 10;
            this.lblPanoMesAno.Text = "Ano:";
            // 
            // nudAnoMesMes
            // 
            this.nudAnoMesMes.Location = new System.Drawing.Point(164, 6);
            this.nudAnoMesMes.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudAnoMesMes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAnoMesMes.Name = "nudAnoMesMes";
            this.nudAnoMesMes.Size = new System.Drawing.Size(40, 20);
            this.nudAnoMesMes.TabIndex = 9;
            this.nudAnoMesMes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.rbMesAnoFIxo);
            this.gbOptions.Controls.Add(this.rbEntreDatasHoras);
            this.gbOptions.Controls.Add(this.rbEntreDatas);
            this.gbOptions.Controls.Add(this.rbSemana);
            this.gbOptions.Controls.Add(this.rbAno);
            this.gbOptions.Controls.Add(this.rbMes);
            this.gbOptions.Controls.Add(this.rbDia);
            this.gbOptions.DoNotTranslate = false;
            this.gbOptions.Location = new System.Drawing.Point(8, 19);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(143, 143);
            this.gbOptions.TabIndex = 4;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "Opções";
            this.gbOptions.Visible = false;
            // 
            // rbMesAnoFIxo
            // 
            this.rbMesAnoFIxo.AutoSize = true;
            this.rbMesAnoFIxo.Location = new System.Drawing.Point(6, 99);
            this.rbMesAnoFIxo.Name = "rbMesAnoFIxo";
            this.rbMesAnoFIxo.Size = new System.Drawing.Size(88, 17);
            this.rbMesAnoFIxo.TabIndex = 8;
            this.rbMesAnoFIxo.Text = "Por Ano/Mes";
            this.rbMesAnoFIxo.UseVisualStyleBackColor = true;
            this.rbMesAnoFIxo.Value = -1;
            this.rbMesAnoFIxo.CheckedChanged += new System.EventHandler(this.rbMesAnoFIxo_CheckedChanged);
            // 
            // rbEntreDatasHoras
            // 
            this.rbEntreDatasHoras.AutoSize = true;
            this.rbEntreDatasHoras.Location = new System.Drawing.Point(6, 116);
            this.rbEntreDatasHoras.Name = "rbEntreDatasHoras";
            this.rbEntreDatasHoras.Size = new System.Drawing.Size(121, 17);
            this.rbEntreDatasHoras.TabIndex = 5;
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
            this.pMes.Controls.Add(this.lblMesA);
            this.pMes.Controls.Add(this.lblMesDe);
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
            // lblMesA
            // 
            this.lblMesA.AutoEllipsis = true;
            this.lblMesA.DoNotTranslate = false;
            this.lblMesA.IsTranslated = false;
            this.lblMesA.Location = new System.Drawing.Point(150, 8);
            this.lblMesA.Name = "lblMesA";
            this.lblMesA.Size = new System.Drawing.Size(28, 13);
            this.lblMesA.TabIndex = 11;
            this.lblMesA.Text = "A:";
            // 
            // lblMesDe
            // 
            this.lblMesDe.AutoEllipsis = true;
            this.lblMesDe.DoNotTranslate = false;
            this.lblMesDe.IsTranslated = false;
            this.lblMesDe.Location = new System.Drawing.Point(3, 8);
            this.lblMesDe.Name = "lblMesDe";
            this.lblMesDe.Size = new System.Drawing.Size(33, 13);
            this.lblMesDe.TabIndex = 10;
            this.lblMesDe.Text = "De:";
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
            // pAno
            // 
            this.pAno.Controls.Add(this.lblAnoA);
            this.pAno.Controls.Add(this.lblAnoDe);
            this.pAno.Controls.Add(this.nudAnoA);
            this.pAno.Controls.Add(this.nudAnoDe);
            this.pAno.Location = new System.Drawing.Point(180, 58);
            this.pAno.Name = "pAno";
            this.pAno.Size = new System.Drawing.Size(204, 33);
            this.pAno.TabIndex = 0;
            this.pAno.Visible = false;
            // 
            // lblAnoA
            // 
            this.lblAnoA.AutoEllipsis = true;
            this.lblAnoA.DoNotTranslate = false;
            this.lblAnoA.IsTranslated = false;
            this.lblAnoA.Location = new System.Drawing.Point(106, 8);
            this.lblAnoA.Name = "lblAnoA";
            this.lblAnoA.Size = new System.Drawing.Size(24, 13);
            this.lblAnoA.TabIndex = 7;
            this.lblAnoA.Text = "A:";
            // 
            // lblAnoDe
            // 
            this.lblAnoDe.AutoEllipsis = true;
            this.lblAnoDe.DoNotTranslate = false;
            this.lblAnoDe.IsTranslated = false;
            this.lblAnoDe.Location = new System.Drawing.Point(3, 8);
            this.lblAnoDe.Name = "lblAnoDe";
            this.lblAnoDe.Size = new System.Drawing.Size(33, 13);
            this.lblAnoDe.TabIndex = 6;
            this.lblAnoDe.Text = "De:";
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
            // ucFilterDatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb1);
            this.Name = "ucFilterDatas";
            this.Size = new System.Drawing.Size(491, 260);
            this.gb1.ResumeLayout(false);
            this.pMesAnoFixo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MAFMF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAFMI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAFAno)).EndInit();
            this.pSemana.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaAnoA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaAnoDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSemanaA)).EndInit();
            this.pDia.ResumeLayout(false);
            this.pDia.PerformLayout();
            this.pDiaLimite.ResumeLayout(false);
            this.pDiaHoraLimite.ResumeLayout(false);
            this.pAnoMes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesAno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesMes)).EndInit();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            this.pMes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMesA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMesDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoMesDe)).EndInit();
            this.pAno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoDe)).EndInit();
            this.ResumeLayout(false);
        }

        private QuabeLor.Forms.Containers.MioPanel pAno;
        private QuabeLor.Forms.Containers.MioGroupBox gb1;
        private QuabeLor.Forms.Containers.MioPanel pMes;
        private QuabeLor.Forms.Containers.MioPanel pDiaLimite;
        private QuabeLor.Forms.Common.MioLabel lblEntredatasA;
        private QuabeLor.Forms.Common.MioLabel lblEntreDatasDe;
        private QuabeLor.Forms.Common.MioDateTimePicker dtA;
        private QuabeLor.Forms.Common.MioDateTimePicker dtDe;
        private QuabeLor.Forms.Containers.MioPanel pDia;
        private QuabeLor.Forms.Common.MioDateTimePicker dtData;
        private QuabeLor.Forms.Common.MioLabel lblDataDia;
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
        private QuabeLor.Forms.Common.MioLabel lblAnoA;
        private QuabeLor.Forms.Common.MioLabel lblAnoDe;
        private QuabeLor.Forms.Common.MioLabel lblMesDe;
        private QuabeLor.Forms.Common.MioLabel lblMesA;
        private QuabeLor.Forms.Containers.MioPanel pSemana;
        private QuabeLor.Forms.Common.MioNumericUpDown nudSemanaDe;
        private QuabeLor.Forms.Common.MioLabel lblPSemanaA;
        private QuabeLor.Forms.Common.MioLabel lblPSemanaSemana;
        private QuabeLor.Forms.Common.MioNumericUpDown nudSemanaA;
        private QuabeLor.Forms.Common.MioRadioButton rbEntreDatas;
        private QuabeLor.Forms.Containers.MioPanel pAnoMes;
        private QuabeLor.Forms.Common.MioNumericUpDown nudAnoMesAno;
        private QuabeLor.Forms.Common.MioLabel lblPAnoMesMes;
        private QuabeLor.Forms.Common.MioLabel lblPanoMesAno;
        private QuabeLor.Forms.Common.MioNumericUpDown nudAnoMesMes;
        private QuabeLor.Forms.Common.MioNumericUpDown nudSemanaAnoA;
        private QuabeLor.Forms.Common.MioNumericUpDown nudSemanaAnoDe;
        private QuabeLor.Forms.Common.MioRadioButton rbEntreDatasHoras;
        private QuabeLor.Forms.Containers.MioPanel pDiaHoraLimite;
        private QuabeLor.Forms.Common.MioDateTimePicker dtAHora;
        private QuabeLor.Forms.Common.MioDateTimePicker dtDeHora;
        private QuabeLor.Forms.Common.MioLabel lblpDiaHoraLimiteA;
        private QuabeLor.Forms.Common.MioLabel lblPDiaHoraLimiteDe;
        private QuabeLor.Forms.Containers.MioPanel pMesAnoFixo;
        private QuabeLor.Forms.Common.MioNumericUpDown MAFMF;
        private QuabeLor.Forms.Common.MioLabel lblPmesAnoFIxoMesF;
        private QuabeLor.Forms.Common.MioLabel lblPMesAnoFixoMesI;
        private QuabeLor.Forms.Common.MioLabel lblPMesAnoFixoAno;
        private QuabeLor.Forms.Common.MioNumericUpDown MAFMI;
        private QuabeLor.Forms.Common.MioNumericUpDown MAFAno;
        private QuabeLor.Forms.Common.MioRadioButton rbMesAnoFIxo;
    }
}
