/*
 * Holds the export record being created, binds its number and date to the form's fields, and shows
 * export progress. The record is created on first read and given defaults by CleanRecord.
 * frmProcessamentoExport reads and replaces the record through the SigeExport property and hands
 * the exposed label and progress bar to the exporter.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Partners.Exports;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners.Exports
{
    public class ucProcessamentoExport : RecordBase
    {
        private System.ComponentModel.IContainer components = null;

        public ucProcessamentoExport()
        {
            InitializeComponent();

            // Clears the label and the bar; the label is then given the resource text set below.
            Progress("", 0);

            rbBI.Text = QuabeLor.Strings.MioResources.Dados;
            mioLabel3.Text = QuabeLor.Strings.MioResources.Numero;
            mioLabel6.Text = QuabeLor.Strings.MioResources.Data;
            lProgress.Text = QuabeLor.Strings.MioResources.A_executar_;
        }

        private SigeExport _processamnto;

        [System.ComponentModel.Browsable(false)]
        public SigeExport SigeExport { get { return GetSigeExport(); } set { SetSigeExport(value); } }

        /// <summary>
        /// In design mode no record exists. Otherwise the first read creates one and CleanRecord
        /// sets its defaults. CleanRecord reads SigeExport again, which now returns the stored
        /// field instead of recursing.
        /// </summary>
        private SigeExport GetSigeExport()
        {
            if (MioEnv.InDesignMode)
                return null;
            if (_processamnto != null)
                return _processamnto;
            _processamnto = new SigeExport(Sige3AppBase.Database);
            CleanRecord();
            return _processamnto;
        }

        /// <summary>
        /// Setting null makes the next read create a fresh record with default values. Assignments
        /// in design mode are ignored.
        /// </summary>
        private void SetSigeExport(SigeExport value)
        {
            if (MioEnv.InDesignMode)
                return;
            _processamnto = value;
        }

		protected override void CleanRecord()
        {
            // A new record starts as number 1, dated with the application's current time.
            SigeExport.Num = 1;
            SigeExport.Data = Sige3AppBase.Now;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            tbnum.DataBind(SigeExport, "Num");
            tbData.DataBind(SigeExport, "Data");
        }

        internal void Progress(string msg, int percent)
        {
            lProgress.Text = msg;
            // ProgressBar.Value throws if percent lies outside the bar's Minimum..Maximum range,
            // which is 0..100 by default.
            progressBar1.Value = percent;
            QuabeLor.Business.MioApplication.DoEvents();
        }

        public ProgressBar ProgressBar { get { return progressBar1; } }

        public QuabeLor.Forms.Common.MioLabel LabelProgress { get { return lProgress; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rbBI = new QuabeLor.Forms.Common.MioRadioGroup();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbnum = new QuabeLor.Forms.Common.MioTextBox();
            this.tbData = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.mioRadioGroup1 = new QuabeLor.Forms.Common.MioRadioGroup();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lProgress = new QuabeLor.Forms.Common.MioLabel();
            this.rbBI.SuspendLayout();
            this.mioRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbBI
            // 
            this.rbBI.Controls.Add(this.mioLabel3);
            this.rbBI.Controls.Add(this.tbnum);
            this.rbBI.Controls.Add(this.tbData);
            this.rbBI.Controls.Add(this.mioLabel6);
            this.rbBI.Location = new System.Drawing.Point(3, 3);
            this.rbBI.Name = "rbBI";
            this.rbBI.Size = new System.Drawing.Size(436, 45);
            this.rbBI.TabIndex = 6;
            this.rbBI.TabStop = false;
            this.rbBI.Text = "Dados";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(6, 19);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(44, 13);
            this.mioLabel3.TabIndex = 0;
            this.mioLabel3.Text = "Número";
            this.mioLabel3.Visible = false;
            // 
            // tbnum
            // 
            this.tbnum.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Default;
            this.tbnum.HasSearchDelay = false;
            this.tbnum.HourFormat = "";
            this.tbnum.Location = new System.Drawing.Point(89, 16);
            this.tbnum.Name = "tbnum";
            this.tbnum.Size = new System.Drawing.Size(131, 20);
            this.tbnum.TabIndex = 4;
            this.tbnum.Visible = false;
            // 
            // tbData
            // 
            this.tbData.CustomFormat = "dd-MM-yyyy";
            this.tbData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbData.Location = new System.Drawing.Point(315, 15);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(113, 20);
            this.tbData.TabIndex = 5;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(242, 19);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(30, 13);
            this.mioLabel6.TabIndex = 2;
            this.mioLabel6.Text = "Data";
            // 
            // mioRadioGroup1
            // 
            this.mioRadioGroup1.Controls.Add(this.progressBar1);
            this.mioRadioGroup1.Controls.Add(this.lProgress);
            this.mioRadioGroup1.Location = new System.Drawing.Point(3, 54);
            this.mioRadioGroup1.Name = "mioRadioGroup1";
            this.mioRadioGroup1.Size = new System.Drawing.Size(436, 68);
            this.mioRadioGroup1.TabIndex = 7;
            this.mioRadioGroup1.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 36);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(419, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // lProgress
            // 
            this.lProgress.AutoEllipsis = true;
            this.lProgress.DoNotTranslate = true;
            this.lProgress.IsTranslated = false;
            this.lProgress.Location = new System.Drawing.Point(6, 19);
            this.lProgress.Name = "lProgress";
            this.lProgress.Size = new System.Drawing.Size(422, 13);
            this.lProgress.TabIndex = 0;
            this.lProgress.Text = "A executar ...";
            // 
            // ucProcessamentoExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioRadioGroup1);
            this.Controls.Add(this.rbBI);
            this.Name = "ucProcessamentoExport";
            this.Size = new System.Drawing.Size(441, 124);
            this.rbBI.ResumeLayout(false);
            this.rbBI.PerformLayout();
            this.mioRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private QuabeLor.Forms.Common.MioRadioGroup rbBI;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioTextBox tbnum;
        private QuabeLor.Forms.Common.MioDateTimePicker tbData;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioRadioGroup mioRadioGroup1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private QuabeLor.Forms.Common.MioLabel lProgress;
    }
}
