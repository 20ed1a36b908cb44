/*
 * A record editor whose single combo box chooses the query linked to a RelatorioExtra. Reading the
 * property creates a new empty record if none has been assigned. Assigning stores a clone, so
 * changes stay off the caller's object until the owner reads the property back. DefineDataBind
 * fills the combo with report-type queries, shows Nome and writes the chosen ID into refQuery.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.RelatoriosExtra
{
    public class ucRelatorioExtra : RecordBase
    {
        private RelatorioExtra _RelatorioExtra;
        private MioLabel mioLabel1;
        private MioComboBox cbQuery;
        private System.ComponentModel.IContainer components = null;

        public ucRelatorioExtra()
        {
            InitializeComponent();
        }

        #region RelatorioExtra
        [Browsable(false)]
        public RelatorioExtra RelatorioExtra
        {
            get { return GetRelatorioExtra(); }
            set { SetRelatorioExtra(value); }
        }
        /// <summary>
        /// Returns null in design mode. Otherwise it creates one record on the first read and
        /// reuses it after that; CleanRecord runs right after creation.
        /// </summary>
        private RelatorioExtra GetRelatorioExtra()
        {
            if (MioEnv.InDesignMode)
                return null;

            if (_RelatorioExtra != null)
                return _RelatorioExtra;

            _RelatorioExtra = new RelatorioExtra(Sige3AppBase.Database);
            CleanRecord();
            return _RelatorioExtra;
        }

        /// <summary>
        /// Assigning null clears the field, so the next read creates a fresh record.
        /// </summary>
        private void SetRelatorioExtra(RelatorioExtra value)
        {
            if (MioEnv.InDesignMode)
                return;

            _RelatorioExtra = value;
            if (_RelatorioExtra != null)
                _RelatorioExtra = _RelatorioExtra.Clone();
        }
        #endregion

        /// <summary>
        /// Empty, because the only bound field comes from the combo binding.
        /// </summary>
        protected override void CleanRecord()
        {
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // Reading RelatorioExtra here creates a new record if none was assigned before
            // binding.
            cbQuery.DataBind(RelatorioExtra, "refQuery", QueryList.GetByTipo(Sige3AppBase.Database, QueryTipos.Relatorio).AsGeneric,"Nome","ID");
        }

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
            this.mioLabel1 = new MioLabel();
            this.cbQuery = new MioComboBox();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(15, 18);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Query:";
            // 
            // cbQuery
            // 
            this.cbQuery.AutoSort = true;
            this.cbQuery.DoNotTranslate = false;
            this.cbQuery.DoNotTranslateEnums = false;
            this.cbQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuery.FormattingEnabled = true;
            this.cbQuery.IsTranslated = false;
            this.cbQuery.Location = new System.Drawing.Point(58, 15);
            this.cbQuery.Name = "cbQuery";
            this.cbQuery.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbQuery.ShowSearchToolTip = true;
            this.cbQuery.Size = new System.Drawing.Size(253, 21);
            this.cbQuery.TabIndex = 30;
            // 
            // ucRelatorioExtra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbQuery);
            this.Controls.Add(this.mioLabel1);
            this.Name = "ucRelatorioExtra";
            this.Size = new System.Drawing.Size(314, 51);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
