/*
 * Edits one UtilizadorSaidaAutorizada record in one of two modes: by hours, with a single date and
 * a start and end time, or by days, with a start and end date. The public property creates a
 * record on first read, tied to Sige3AppBase.Database, and resets it through CleanRecord.
 * Assigning the property stores a clone. DefineDataBind, inherited from RecordBase, binds each
 * input to a record property and then makes sure a mode is selected. The radio handlers enable the
 * group box for the chosen mode, the date pickers keep each other in step, and HoraInicioFimValida
 * checks the times.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Utilizadores.SaidasAutorizadas;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor;
namespace QuabeLor.SIGE3.Gestor.Utilizadores {
    public class ucSaidaAutorizadaMultiplas : RecordBase {

        /// <summary>
        /// Cached record: null until the getter creates one or the setter assigns one; setting null
        /// makes the next read create a fresh record.
        /// </summary>
        private UtilizadorSaidaAutorizada _utilizadorSaidaAutorizada;

        private QuabeLor.Forms.Containers.MioGroupBox gbHoras;
        private QuabeLor.Forms.Common.MioDateTimePicker dtData;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime tbHoraFim;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime tbHoraInicio;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioTextBox tbObs;
        private QuabeLor.Forms.Common.MioRadioGroup gbTipo;
        private QuabeLor.Forms.Common.MioRadioButton rbHoras;
        private QuabeLor.Forms.Common.MioRadioButton rbDias;
        private QuabeLor.Forms.Containers.MioGroupBox gbDias;
        private QuabeLor.Forms.Common.MioDateTimePicker dtDataInicio;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.Common.MioDateTimePicker dtDataFim;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private System.ComponentModel.IContainer components = null;
        
        #region Construtor

        public ucSaidaAutorizadaMultiplas() {
            InitializeComponent();
            // Runs after InitializeComponent, so these resource strings replace the fixed designer
            // texts.
            gbHoras.Text = MioResources.Data + "/" + MioResources.Hora;
            mioLabel4.Text = MioResources.HoraFim + ":";
            mioLabel3.Text = MioResources.HoraInicio + ":";
            mioLabel2.Text = MioResources.Data + ":";
            mioLabel5.Text = MioResources.Observacoes + ":";
            gbTipo.Text = MioResources.Tipo + ":";
            rbHoras.Text = MioResources.PorHoras;
            rbDias.Text = MioResources.PorDias;
            gbDias.Text = MioResources.Data + "/" + MioResources.Hora;
            mioLabel6.Text = MioResources.DataFim + ":";
            mioLabel8.Text = MioResources.DataInicio + ":";
        }

        #endregion Construtor
        
        #region Propriedades publicas

        [Browsable(false)]
        public UtilizadorSaidaAutorizada UtilizadorSaidaAutorizada {
            get {
                return GetUtilizadorSaidaAutorizada();
            }
            set {
                SetUtilizadorSaidaAutorizada(value);
            }
        }

        #endregion Propriedades publicas

        #region Metodos privados
        
        //GET
        private UtilizadorSaidaAutorizada GetUtilizadorSaidaAutorizada() {

            // In the designer no record is created and callers get null.
            if (MioEnv.InDesignMode) return null;

            if (_utilizadorSaidaAutorizada != null) return _utilizadorSaidaAutorizada;
            _utilizadorSaidaAutorizada = new QuabeLor.Business.Utilizadores.SaidasAutorizadas.UtilizadorSaidaAutorizada(Sige3AppBase.Database);
            
            // CleanRecord reads the property again; because the field was assigned just above,
            // that read returns the cached record instead of creating another one.
            CleanRecord();

            return _utilizadorSaidaAutorizada;
        }

        //SET
        private void SetUtilizadorSaidaAutorizada(UtilizadorSaidaAutorizada value) {

            if (MioEnv.InDesignMode) return;
            
            _utilizadorSaidaAutorizada = value;
            
            // The control keeps its own clone rather than the caller's reference.
            if (_utilizadorSaidaAutorizada != null) _utilizadorSaidaAutorizada = _utilizadorSaidaAutorizada.Clone();

        }

        #endregion Metodos privados

        #region RecordBase Implementation

        protected override void CleanRecord() {

            // Date and both times start at the current moment, so a new record begins with an
            // empty time span.
            UtilizadorSaidaAutorizada.Data = DateTime.Now;
            UtilizadorSaidaAutorizada.HoraInicio = DateTime.Now;
            UtilizadorSaidaAutorizada.HoraFim = DateTime.Now;

            UtilizadorSaidaAutorizada.Obs = "";
        }

        protected override void DefineDataBind() {

            base.DefineDataBind();

            tbHoraInicio.Bind(UtilizadorSaidaAutorizada, "HoraInicio");
            tbHoraFim.Bind(UtilizadorSaidaAutorizada, "HoraFim");

            dtData.DataBind(UtilizadorSaidaAutorizada, "Data");
            tbObs.DataBind(UtilizadorSaidaAutorizada, "Obs");
            // The radio group stores TipoAsInt through the buttons' Value: rbHoras is 0 and rbDias
            // is 1.
            gbTipo.DataBind(UtilizadorSaidaAutorizada, "TipoAsInt");
            dtDataInicio.DataBind(UtilizadorSaidaAutorizada, "DataInicio");
            dtDataFim.DataBind(UtilizadorSaidaAutorizada, "DataFim");

            // If the bound value checks neither button, hours mode is chosen, and its
            // CheckedChanged handler sets which boxes are enabled.
            UpdateRadioButtons();
            
        }

        private void UpdateRadioButtons() {

            if (!rbDias.Checked && !rbHoras.Checked) rbHoras.Checked = true;
            
        }

        private void rbHoras_CheckedChanged(object sender, EventArgs e) {
            // In hours mode the time pickers are enabled along with their group box; the days box
            // is disabled.
            gbHoras.Enabled = rbHoras.Checked;
            tbHoraInicio.Enabled = rbHoras.Checked;
            tbHoraFim.Enabled = rbHoras.Checked;
            gbDias.Enabled = !rbHoras.Checked;
            
        }

        private void rbDias_CheckedChanged(object sender, EventArgs e) {
            // This handler toggles only the two group boxes and leaves the time pickers' own
            // Enabled state as it was.
            gbDias.Enabled = rbDias.Checked;
            gbHoras.Enabled = !rbDias.Checked;
        }

        private void dtDataFim_ValueChanged(object sender, EventArgs e) {
            // When MioCompare.Dates returns -1 for (start, end), the start picker is set to the
            // end just edited; the reverse handler below moves the end instead.
            if(MioCompare.Dates(dtDataInicio.Value,dtDataFim.Value) == -1) dtDataInicio.Value = dtDataFim.Value;
        }

        private void dtDataInicio_ValueChanged(object sender, EventArgs e) {
            if (MioCompare.Dates(dtDataInicio.Value, dtDataFim.Value) == -1) dtDataFim.Value = dtDataInicio.Value;
        }

        public Boolean HoraInicioFimValida() {

            // Days mode has no times to check, so it always passes.
            if(rbDias.Checked) return true;

            // Both pickers' text is parsed as times; only a TimeHM result of -1 for (end, start)
            // counts as valid, and any other result returns false.
            if (MioCompare.TimeHM(MioConv.StrToTime(tbHoraFim.Text), MioConv.StrToTime(tbHoraInicio.Text)) != -1) return false;
            
            return true;
        }
        #endregion RecordBase Implementation

        protected override void Dispose(bool disposing) {
            // The CDateTime pickers were created with this container, so disposing it also
            // disposes them.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            gbHoras = new QuabeLor.Forms.Containers.MioGroupBox();
            tbHoraFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(components);
            mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            tbHoraInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(components);
            mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            dtData = new QuabeLor.Forms.Common.MioDateTimePicker();
            mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            tbObs = new QuabeLor.Forms.Common.MioTextBox();
            gbTipo = new QuabeLor.Forms.Common.MioRadioGroup();
            rbHoras = new QuabeLor.Forms.Common.MioRadioButton();
            rbDias = new QuabeLor.Forms.Common.MioRadioButton();
            gbDias = new QuabeLor.Forms.Containers.MioGroupBox();
            dtDataFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            dtDataInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            gbHoras.SuspendLayout();
            gbTipo.SuspendLayout();
            gbDias.SuspendLayout();
            SuspendLayout();
            // 
            // gbHoras
            // 
            gbHoras.Controls.Add(tbHoraFim);
            gbHoras.Controls.Add(mioLabel4);
            gbHoras.Controls.Add(tbHoraInicio);
            gbHoras.Controls.Add(mioLabel3);
            gbHoras.Controls.Add(dtData);
            gbHoras.Controls.Add(mioLabel2);
            gbHoras.DoNotTranslate = false;
            gbHoras.Location = new System.Drawing.Point(13, 73);
            gbHoras.Name = "gbHoras";
            gbHoras.Size = new System.Drawing.Size(171, 115);
            gbHoras.TabIndex = 2;
            gbHoras.TabStop = false;
            gbHoras.Text = "Data/Hora";
            // 
            // tbHoraFim
            // 
            tbHoraFim.CustomFormat = "HH:mm";
            tbHoraFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            tbHoraFim.Location = new System.Drawing.Point(84, 89);
            tbHoraFim.Name = "tbHoraFim";
            tbHoraFim.NullToToday = true;
            tbHoraFim.ShowUpDown = true;
            tbHoraFim.Size = new System.Drawing.Size(56, 20);
            tbHoraFim.TabIndex = 5;
            // 
            // mioLabel4
            // 
            mioLabel4.AutoEllipsis = true;
            mioLabel4.AutoSize = true;
            mioLabel4.DoNotTranslate = false;
            mioLabel4.IsTranslated = false;
            mioLabel4.Location = new System.Drawing.Point(16, 89);
            mioLabel4.Name = "mioLabel4";
            mioLabel4.Size = new System.Drawing.Size(52, 13);
            mioLabel4.TabIndex = 4;
            mioLabel4.Text = "Hora Fim:";
            // 
            // tbHoraInicio
            // 
            tbHoraInicio.CustomFormat = "HH:mm";
            tbHoraInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            tbHoraInicio.Location = new System.Drawing.Point(84, 58);
            tbHoraInicio.Name = "tbHoraInicio";
            tbHoraInicio.NullToToday = true;
            tbHoraInicio.ShowUpDown = true;
            tbHoraInicio.Size = new System.Drawing.Size(56, 20);
            tbHoraInicio.TabIndex = 3;
            // 
            // mioLabel3
            // 
            mioLabel3.AutoEllipsis = true;
            mioLabel3.AutoSize = true;
            mioLabel3.DoNotTranslate = false;
            mioLabel3.IsTranslated = false;
            mioLabel3.Location = new System.Drawing.Point(16, 58);
            mioLabel3.Name = "mioLabel3";
            mioLabel3.Size = new System.Drawing.Size(63, 13);
            mioLabel3.TabIndex = 2;
            mioLabel3.Text = "Hora Início:";
            // 
            // dtData
            // 
            dtData.CustomFormat = "dd-MM-yyyy";
            dtData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtData.Location = new System.Drawing.Point(58, 25);
            dtData.Name = "dtData";
            dtData.Size = new System.Drawing.Size(85, 20);
            dtData.TabIndex = 1;
            // 
            // mioLabel2
            // 
            mioLabel2.AutoEllipsis = true;
            mioLabel2.AutoSize = true;
            mioLabel2.DoNotTranslate = false;
            mioLabel2.IsTranslated = false;
            mioLabel2.Location = new System.Drawing.Point(16, 25);
            mioLabel2.Name = "mioLabel2";
            mioLabel2.Size = new System.Drawing.Size(33, 13);
            mioLabel2.TabIndex = 0;
            mioLabel2.Text = "Data:";
            // 
            // mioLabel5
            // 
            mioLabel5.AutoEllipsis = true;
            mioLabel5.AutoSize = true;
            mioLabel5.DoNotTranslate = false;
            mioLabel5.IsTranslated = false;
            mioLabel5.Location = new System.Drawing.Point(10, 194);
            mioLabel5.Name = "mioLabel5";
            mioLabel5.Size = new System.Drawing.Size(73, 13);
            mioLabel5.TabIndex = 3;
            mioLabel5.Text = "Observações:";
            // 
            // tbObs
            // 
            tbObs.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            tbObs.DecimalPlaces = 2;
            tbObs.HasSearchDelay = false;
            tbObs.HourFormat = "";
            tbObs.Location = new System.Drawing.Point(13, 208);
            tbObs.Multiline = true;
            tbObs.Name = "tbObs";
            tbObs.Size = new System.Drawing.Size(359, 73);
            tbObs.TabIndex = 4;
            // 
            // gbTipo
            // 
            gbTipo.Controls.Add(rbHoras);
            gbTipo.Controls.Add(rbDias);
            gbTipo.Location = new System.Drawing.Point(13, 11);
            gbTipo.Name = "gbTipo";
            gbTipo.Size = new System.Drawing.Size(359, 55);
            gbTipo.TabIndex = 1;
            gbTipo.TabStop = false;
            gbTipo.Text = "Tipo:";
            // 
            // rbHoras
            // 
            rbHoras.AutoSize = true;
            rbHoras.Location = new System.Drawing.Point(42, 19);
            rbHoras.Name = "rbHoras";
            rbHoras.Size = new System.Drawing.Size(72, 17);
            rbHoras.TabIndex = 0;
            rbHoras.TabStop = true;
            rbHoras.Text = "Por Horas";
            rbHoras.UseVisualStyleBackColor = true;
            rbHoras.Value = 0;
            rbHoras.CheckedChanged += new System.EventHandler(rbHoras_CheckedChanged);
            // 
            // rbDias
            // 
            rbDias.AutoSize = true;
            rbDias.Location = new System.Drawing.Point(260, 19);
            rbDias.Name = "rbDias";
            rbDias.Size = new System.Drawing.Size(65, 17);
            rbDias.TabIndex = 1;
            rbDias.TabStop = true;
            rbDias.Text = "Por Dias";
            rbDias.UseVisualStyleBackColor = true;
            rbDias.Value = 1;
            rbDias.CheckedChanged += new System.EventHandler(rbDias_CheckedChanged);
            // 
            // gbDias
            // 
            gbDias.Controls.Add(dtDataFim);
            gbDias.Controls.Add(mioLabel6);
            gbDias.Controls.Add(dtDataInicio);
            gbDias.Controls.Add(mioLabel8);
            gbDias.DoNotTranslate = false;
            gbDias.Location = new System.Drawing.Point(201, 73);
            gbDias.Name = "gbDias";
            gbDias.Size = new System.Drawing.Size(171, 115);
            gbDias.TabIndex = 2;
            gbDias.TabStop = false;
            gbDias.Text = "Data/Hora";
            // 
            // dtDataFim
            // 
            dtDataFim.CustomFormat = "dd-MM-yyyy";
            dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtDataFim.Location = new System.Drawing.Point(82, 58);
            dtDataFim.Name = "dtDataFim";
            dtDataFim.Size = new System.Drawing.Size(85, 20);
            dtDataFim.TabIndex = 3;
            dtDataFim.ValueChanged += new System.EventHandler(dtDataFim_ValueChanged);
            // 
            // mioLabel6
            // 
            mioLabel6.AutoEllipsis = true;
            mioLabel6.AutoSize = true;
            mioLabel6.DoNotTranslate = false;
            mioLabel6.IsTranslated = false;
            mioLabel6.Location = new System.Drawing.Point(12, 58);
            mioLabel6.Name = "mioLabel6";
            mioLabel6.Size = new System.Drawing.Size(52, 13);
            mioLabel6.TabIndex = 2;
            mioLabel6.Text = "Data Fim:";
            // 
            // dtDataInicio
            // 
            dtDataInicio.CustomFormat = "dd-MM-yyyy";
            dtDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtDataInicio.Location = new System.Drawing.Point(82, 25);
            dtDataInicio.Name = "dtDataInicio";
            dtDataInicio.Size = new System.Drawing.Size(85, 20);
            dtDataInicio.TabIndex = 1;
            dtDataInicio.ValueChanged += new System.EventHandler(dtDataInicio_ValueChanged);
            // 
            // mioLabel8
            // 
            mioLabel8.AutoEllipsis = true;
            mioLabel8.AutoSize = true;
            mioLabel8.DoNotTranslate = false;
            mioLabel8.IsTranslated = false;
            mioLabel8.Location = new System.Drawing.Point(12, 25);
            mioLabel8.Name = "mioLabel8";
            mioLabel8.Size = new System.Drawing.Size(63, 13);
            mioLabel8.TabIndex = 0;
            mioLabel8.Text = "Data Início:";
            // 
            // ucSaidaAutorizadaMultiplas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbDias);
            Controls.Add(gbTipo);
            Controls.Add(tbObs);
            Controls.Add(mioLabel5);
            Controls.Add(gbHoras);
            Name = "ucSaidaAutorizadaMultiplas";
            Size = new System.Drawing.Size(385, 288);
            gbHoras.ResumeLayout(false);
            gbHoras.PerformLayout();
            gbTipo.ResumeLayout(false);
            gbTipo.PerformLayout();
            gbDias.ResumeLayout(false);
            gbDias.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
