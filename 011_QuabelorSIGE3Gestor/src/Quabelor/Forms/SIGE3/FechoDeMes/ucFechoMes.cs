/*
 * User control that holds one FechoMes record, shows its year and month in read-only text boxes
 * and runs its processing, showing progress on a bar and a label. The record is built on first
 * read when none was set, while a set stores a clone; in design mode neither path touches the
 * record. Processar hooks ReportProgress into the record before calling the record's own
 * Processar, so progress updates land on this control.
 */
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Business.FechoDeMes;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.GLOBAL;

namespace QuabeLor.Forms.SIGE3.FechoDeMes
{
    public class ucFechoMes : RecordBase
    {
        private FechoMes _FechoMes;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioProgressBar progress;
        private QuabeLor.Forms.Common.MioLabel message;
        private QuabeLor.Forms.Common.MioTextBox txtAno;
        private QuabeLor.Forms.Common.MioTextBox txtMes;
        private System.ComponentModel.IContainer components = null;

        public ucFechoMes()
        {
            InitializeComponent();

            mioLabel1.Text = MioResources.MesAFechar;
            mioLabel2.Text = MioResources.Ano;
            mioLabel3.Text = MioResources.Mes;
        }

        #region Properties

        [System.ComponentModel.Browsable(false)]
        public FechoMes FechoMes
        {
            get { return GetFechoMes(); }
            set { SetFechoMes(value); }
        }

        private FechoMes GetFechoMes()
        {
            if (MioEnv.InDesignMode) return null;

            // Once a record exists it is returned unchanged; setting null clears it, so the next
            // read builds a fresh one.
            if (_FechoMes != null) return _FechoMes;

            _FechoMes = new FechoMes(Sige3AppBase.Database);
            _FechoMes.FillNext();

            // CleanRecord reads the FechoMes property, which returns _FechoMes because it is
            // already set here, so it clears Nome on this new record without recursing.
            CleanRecord();

            return _FechoMes;
        }

        private void SetFechoMes(FechoMes value)
        {
            if (MioEnv.InDesignMode) return;

            _FechoMes = value;

			// From here the control works on its own copy; the object the caller passed is not the
			// one it binds or processes.
			if (_FechoMes != null) _FechoMes = (FechoMes)_FechoMes.Clone();
        }

        #endregion

        protected override void CleanRecord()
        {
            FechoMes.Nome = "";
		}

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // The boxes are enabled only while the bindings are made and disabled again
            // afterwards, so year and month are shown but can't be typed into.
            txtAno.Enabled = true;
            txtMes.Enabled = true;

            txtAno.DataBind(FechoMes, "Ano");
            txtMes.DataBind(FechoMes, "MesAsString");

            txtAno.Enabled = false;
            txtMes.Enabled = false;
        }

        internal Result Processar()
        {
            // Set before each run so the record's progress callback updates this control's bar and
            // message label.
            FechoMes.ReportProgress = ReportProgress;
            return FechoMes.Processar();
        }

        public void ReportProgress(int percentage, string message)
        {
            progress.Value = percentage;
            this.message.Text = message;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.progress = new QuabeLor.Forms.Common.MioProgressBar();
            this.message = new QuabeLor.Forms.Common.MioLabel();
            this.txtAno = new QuabeLor.Forms.Common.MioTextBox();
            this.txtMes = new QuabeLor.Forms.Common.MioTextBox();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(37, 18);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(72, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Mês a fechar:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(37, 46);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(26, 13);
            this.mioLabel2.TabIndex = 1;
            this.mioLabel2.Text = "Ano";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(163, 46);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(27, 13);
            this.mioLabel3.TabIndex = 2;
            this.mioLabel3.Text = "Mês";
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(40, 87);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(305, 24);
            this.progress.TabIndex = 5;
            // 
            // message
            // 
            this.message.AutoEllipsis = true;
            this.message.AutoSize = true;
            this.message.DoNotTranslate = false;
            this.message.IsTranslated = false;
            this.message.Location = new System.Drawing.Point(38, 114);
            this.message.Name = "message";
            this.message.Size = new System.Drawing.Size(0, 13);
            this.message.TabIndex = 7;
            // 
            // txtAno
            // 
            this.txtAno.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtAno.DecimalPlaces = 2;
            this.txtAno.Enabled = false;
            this.txtAno.HasSearchDelay = false;
            this.txtAno.HourFormat = "HH:MM";
            this.txtAno.Location = new System.Drawing.Point(69, 43);
            this.txtAno.Name = "txtAno";
            this.txtAno.Size = new System.Drawing.Size(78, 20);
            this.txtAno.TabIndex = 8;

            // 
            // txtMes
            // 
            this.txtMes.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtMes.DecimalPlaces = 2;
            this.txtMes.Enabled = false;
            this.txtMes.HasSearchDelay = false;
            this.txtMes.HourFormat = "HH:MM";
            this.txtMes.Location = new System.Drawing.Point(196, 43);
            this.txtMes.Name = "txtMes";
            this.txtMes.Size = new System.Drawing.Size(149, 20);
            this.txtMes.TabIndex = 9;
            // 
            // ucFechoMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtMes);
            this.Controls.Add(this.txtAno);
            this.Controls.Add(this.message);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.mioLabel1);
            this.Name = "ucFechoMes";
            this.Size = new System.Drawing.Size(378, 146);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
