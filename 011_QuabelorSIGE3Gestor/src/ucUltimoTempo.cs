/*
 * A record-editing control for one UltimoTempo: it binds a class combo, a teacher combo, a date
 * picker and two hour boxes to the record's properties, and fills both combos from lists queried
 * from the record's database. The record property creates and resets a blank record on first read
 * when none is set, and a record that is assigned is kept as the result of its Clone(). In design
 * mode the getter returns null and the setter does nothing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Acessos.UltimosTempos;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Strings;


namespace QuabeLor.SIGE3.Gestor
{
    public class ucUltimoTempo : RecordBase
    {
        // Record
        private UltimoTempo _ultimoTempo;

        // Controls
        private GroupBox mioGroupBox1;
        private MioLabel mioLabel6;
        private MioLabel mioLabel5;
        private MioLabel mioLabel4;
        private MioLabel mioLabel3;
        private MioLabel mioLabel2;
        private MioLabel mioLabel1;
        private MioDateTimePicker cbData;
        private MioTextBox tbFim;
        private MioTextBox tbInicio;
        private MioComboBox cbTurma;
        private MioComboBox cbProfessor;
        private IContainer components = null;

        #region Constructor
        public ucUltimoTempo()
        {
            InitializeComponent();

            // In the designer the labels keep the literal texts from InitializeComponent; only at
            // run time are they replaced by resource strings.
            if (MioEnv.InDesignMode)
                return;

            //translate
            mioLabel6.Text = MioResources.Fim;
            mioLabel5.Text = MioResources.Inicio;
            mioLabel4.Text = MioResources.Data;
            mioLabel3.Text = MioResources.Nome;
            mioLabel2.Text = MioResources.Professor;
            mioLabel1.Text = MioResources.Turma;
        }
        #endregion

        #region UltimoTempo

        /// <summary>
        /// Access the actual form record
        /// </summary>
        [Browsable(false)]
        public UltimoTempo UltimoTempo
        {
            get
            {
                // Every read goes through GetUltimoTempo, so the first read with no record set
                // creates and resets one.
                return GetUltimoTempo();
            }
            set
            {
                SetUltimoTempo(value);
            }
        }

        /// <summary>
        /// Gets the actual record, creates an empty one, if not set yet
        /// </summary>
        /// <returns></returns>
        private UltimoTempo GetUltimoTempo()
        {
            // in design mode: nothing
            if (MioEnv.InDesignMode)
                return null;

            // has record: return it
            if (_ultimoTempo != null)
                return _ultimoTempo;

            // create new record
            _ultimoTempo = new UltimoTempo(Sige3AppBase.Database);
            // The field is assigned before CleanRecord runs because CleanRecord reads the
            // UltimoTempo property; with the field still null that read would call back here
            // without end.
            CleanRecord();
            return _ultimoTempo;
        }

        /// <summary>
        /// Stores a copy of the given record
        /// </summary>
        /// <param name="value"></param>
        private void SetUltimoTempo(UltimoTempo value)
        {
            if (MioEnv.InDesignMode)
                return;
            
			// A null value is kept as null, so the next read of the property builds a fresh blank
			// record.
			_ultimoTempo = value;

            // use a copy of record
            if (_ultimoTempo != null)
                _ultimoTempo = _ultimoTempo.Clone();
        }

        protected override void CleanRecord()
        {
            // Both ids go to 0 and the name to an empty string, while date, start and end each
            // read Sige3AppBase.Now.
            UltimoTempo.refProfessor = 0;
            UltimoTempo.refTurma = 0;
            UltimoTempo.ProfessorNome = "";
            UltimoTempo.Datas = Sige3AppBase.Now;
            UltimoTempo.Inicio = Sige3AppBase.Now;
            UltimoTempo.Fim = Sige3AppBase.Now;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // Each combo is given the record property to write, the source list, the item property
            // to show (NomeAno, Nome) and the item property used as value (TurmaID, UtilizadorID).
            cbTurma.DataBind(UltimoTempo, "refTurma", listTurma, "NomeAno", "TurmaID");
            cbProfessor.DataBind(UltimoTempo, "refProfessor", listProfessores, "Nome", "UtilizadorID");
            cbData.DataBind(UltimoTempo, "Datas");
            tbInicio.DataBind(UltimoTempo, "Inicio");
            tbFim.DataBind(UltimoTempo, "Fim");
        }

        /// <summary>
        /// Nothing is cached: each read of this property runs a new SelectAll query.
        /// </summary>
        private List<object> listTurma { get { return GetTurmas(); } }

        private List<object> GetTurmas()
        {
            // Reading UltimoTempo here may itself create a blank record when none is set.
            TurmaList Lista = new TurmaList(UltimoTempo.Database);
            Lista.SelectAll();
            return Lista.AsGeneric;
        }

        private List<object> listProfessores { get { return GetProfessores(); } }

        private List<object> GetProfessores()
        {
            UtilizadorList Lista = new UtilizadorList(UltimoTempo.Database);
            // Only rows returned by SelectProfessores are offered as teachers.
            Lista.SelectProfessores();
            return Lista.AsGeneric;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            mioGroupBox1 = new MioGroupBox();
            cbTurma = new MioComboBox();
            cbProfessor = new MioComboBox();
            mioLabel6 = new MioLabel();
            mioLabel5 = new MioLabel();
            mioLabel4 = new MioLabel();
            mioLabel3 = new MioLabel();
            mioLabel2 = new MioLabel();
            mioLabel1 = new MioLabel();
            cbData = new MioDateTimePicker();
            tbFim = new MioTextBox();
            tbInicio = new MioTextBox();
            mioGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // mioGroupBox1
            // 
            mioGroupBox1.Controls.Add(cbTurma);
            mioGroupBox1.Controls.Add(cbProfessor);
            mioGroupBox1.Controls.Add(mioLabel6);
            mioGroupBox1.Controls.Add(mioLabel5);
            mioGroupBox1.Controls.Add(mioLabel4);
            mioGroupBox1.Controls.Add(mioLabel2);
            mioGroupBox1.Controls.Add(mioLabel1);
            mioGroupBox1.Controls.Add(cbData);
            mioGroupBox1.Controls.Add(tbFim);
            mioGroupBox1.Controls.Add(tbInicio);
            mioGroupBox1.Location = new Point(4, 4);
            mioGroupBox1.Name = "mioGroupBox1";
            mioGroupBox1.Size = new Size(296, 155);
            mioGroupBox1.TabIndex = 0;
            mioGroupBox1.TabStop = false;
            // 
            // cbTurma
            // 
            cbTurma.AutoSort = true;
            cbTurma.DoNotTranslate = true;
            cbTurma.DoNotTranslateEnums = false;
            cbTurma.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTurma.FormattingEnabled = true;
            cbTurma.IsTranslated = false;
            cbTurma.Location = new Point(79, 23);
            cbTurma.Name = "cbTurma";
            cbTurma.SearchCriteriaSTR = "Critério Pesquisa:";
            cbTurma.ShowSearchToolTip = true;
            cbTurma.Size = new Size(194, 21);
            cbTurma.Sorter = null;
            cbTurma.TabIndex = 1;
            // 
            // cbProfessor
            // 
            cbProfessor.AutoSort = true;
            cbProfessor.DoNotTranslate = true;
            cbProfessor.DoNotTranslateEnums = false;
            cbProfessor.DropDownStyle = ComboBoxStyle.DropDownList;
            cbProfessor.FormattingEnabled = true;
            cbProfessor.IsTranslated = false;
            cbProfessor.Location = new Point(79, 50);
            cbProfessor.Name = "cbProfessor";
            cbProfessor.SearchCriteriaSTR = "Critério Pesquisa:";
            cbProfessor.ShowSearchToolTip = true;
            cbProfessor.Size = new Size(194, 21);
            cbProfessor.Sorter = null;
            cbProfessor.TabIndex = 4;
            // 
            // mioLabel6
            // 
            mioLabel6.AutoEllipsis = true;
            mioLabel6.AutoSize = true;
            mioLabel6.DoNotTranslate = false;
            mioLabel6.IsTranslated = false;
            mioLabel6.Location = new Point(6, 132);
            mioLabel6.Name = "mioLabel6";
            mioLabel6.Size = new Size(23, 13);
            mioLabel6.TabIndex = 12;
            mioLabel6.Text = "Fim";
            // 
            // mioLabel5
            // 
            mioLabel5.AutoEllipsis = true;
            mioLabel5.AutoSize = true;
            mioLabel5.DoNotTranslate = false;
            mioLabel5.IsTranslated = false;
            mioLabel5.Location = new Point(6, 106);
            mioLabel5.Name = "mioLabel5";
            mioLabel5.Size = new Size(34, 13);
            mioLabel5.TabIndex = 10;
            mioLabel5.Text = "Início";
            // 
            // mioLabel4
            // 
            mioLabel4.AutoEllipsis = true;
            mioLabel4.AutoSize = true;
            mioLabel4.DoNotTranslate = false;
            mioLabel4.IsTranslated = false;
            mioLabel4.Location = new Point(6, 81);
            mioLabel4.Name = "mioLabel4";
            mioLabel4.Size = new Size(30, 13);
            mioLabel4.TabIndex = 8;
            mioLabel4.Text = "Data";
            // 
            // mioLabel2
            // 
            mioLabel2.AutoEllipsis = true;
            mioLabel2.AutoSize = true;
            mioLabel2.DoNotTranslate = false;
            mioLabel2.IsTranslated = false;
            mioLabel2.Location = new Point(6, 54);
            mioLabel2.Name = "mioLabel2";
            mioLabel2.Size = new Size(51, 13);
            mioLabel2.TabIndex = 3;
            mioLabel2.Text = "Professor";
            // 
            // mioLabel1
            // 
            mioLabel1.AutoEllipsis = true;
            mioLabel1.AutoSize = true;
            mioLabel1.DoNotTranslate = false;
            mioLabel1.IsTranslated = false;
            mioLabel1.Location = new Point(6, 27);
            mioLabel1.Name = "mioLabel1";
            mioLabel1.Size = new Size(37, 13);
            mioLabel1.TabIndex = 0;
            mioLabel1.Text = "Turma";
            // 
            // cbData
            // 
            cbData.CustomFormat = "dd-MM-yyyy";
            cbData.Format = DateTimePickerFormat.Custom;
            cbData.Location = new Point(79, 77);
            cbData.Name = "cbData";
            cbData.Size = new Size(85, 20);
            cbData.TabIndex = 9;
            // 
            // tbFim
            // 
            tbFim.DataType = MioTextBox.DataTypes.Hora;
            tbFim.DecimalPlaces = 2;
            tbFim.HasSearchDelay = false;
            tbFim.HourFormat = "HH:MM";
            tbFim.Location = new Point(79, 128);
            tbFim.Name = "tbFim";
            tbFim.Size = new Size(50, 20);
            tbFim.TabIndex = 13;
            tbFim.Text = "12:29";
            // 
            // tbInicio
            // 
            tbInicio.DataType = MioTextBox.DataTypes.Hora;
            tbInicio.DecimalPlaces = 2;
            tbInicio.HasSearchDelay = false;
            tbInicio.HourFormat = "HH:MM";
            tbInicio.Location = new Point(79, 102);
            tbInicio.Name = "tbInicio";
            tbInicio.Size = new Size(50, 20);
            tbInicio.TabIndex = 11;
            tbInicio.Text = "12:29";
            // 
            // ucUltimoTempo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mioGroupBox1);
            Name = "ucUltimoTempo";
            Size = new Size(302, 167);
            mioGroupBox1.ResumeLayout(false);
            mioGroupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
