/*
 * User control that edits one BusZonaGrupoZona record, binding its refZona to a combo box that
 * lists every zone by Designacao. The record is held in a private field. The setter stores a clone
 * of the value passed in, and the getter creates a new empty record on first read when none is
 * set. Both accessors do nothing in design mode, where the getter returns null.
 */
using QuabeLor.Business.Autocarros;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Autocarros.Zonas.GrupoZonas
{
    public class ucBusZonaGrupoZona : RecordBase
    {
        /// <summary>
        /// When set through the property this holds a clone, not the caller's instance.
        /// </summary>
        private BusZonaGrupoZona _BusZonaGrupoZona;
        private MioLabel mioLabel3;
        private MioComboBox cbzona;
        private MioGroupBox gbTop;
        private System.ComponentModel.IContainer components = null;

        public ucBusZonaGrupoZona()
        {
            InitializeComponent();
            this.mioLabel3.Text = MioResources.Zona;
            this.cbzona.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
        }

        /// <summary>
        /// Hidden from the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public BusZonaGrupoZona BusZonaGrupoZona
        {
            get { return GetBusZonaGrupoZona(); }
            set { SetBusZonaGrupoZona(value);   }
        }

        private BusZonaGrupoZona GetBusZonaGrupoZona()
        {
            if (MioEnv.InDesignMode) return null;

            if (_BusZonaGrupoZona != null) return _BusZonaGrupoZona;

            // The first read with no record set builds a new one against the application database,
            // so callers such as the dialog's Insert can use the property without assigning it
            // first.
            _BusZonaGrupoZona = new BusZonaGrupoZona(Sige3AppBase.Database);

            CleanRecord();
            return _BusZonaGrupoZona;
        }

        void SetBusZonaGrupoZona(BusZonaGrupoZona value)
        {
            if (MioEnv.InDesignMode) return;

            _BusZonaGrupoZona = value;
                    
            // Because of the clone, edits made in the control don't reach the caller's object
            // unless it is copied back. A null value stays null, and the next read creates a fresh
            // record.
            if (_BusZonaGrupoZona != null)
                _BusZonaGrupoZona = _BusZonaGrupoZona.Clone();
        }

        protected override void CleanRecord()
        {
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // Reading BusZonaGrupoZona here may create the record. The combo box lists all zones,
            // showing Designacao and writing the chosen ID into refZona.
            this.cbzona.DataBind(this.BusZonaGrupoZona,"refZona",BusZonaList.SelectAll(Sige3AppBase.Database).AsGeneric,"Designacao","ID");
        }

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioLabel3 = new MioLabel();
            this.cbzona = new MioComboBox();
            this.gbTop = new MioGroupBox();
            this.gbTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(14, 22);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(32, 13);
            this.mioLabel3.TabIndex = 2;
            this.mioLabel3.Text = "Zona";
            // 
            // cbzona
            // 
            this.cbzona.AutoSort = true;
            this.cbzona.DoNotTranslate = true;
            this.cbzona.DoNotTranslateEnums = false;
            this.cbzona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbzona.FormattingEnabled = true;
            this.cbzona.IsTranslated = false;
            this.cbzona.Location = new System.Drawing.Point(78, 19);
            this.cbzona.Name = "cbzona";
            this.cbzona.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbzona.ShowSearchToolTip = true;
            this.cbzona.Size = new System.Drawing.Size(229, 21);
            this.cbzona.TabIndex = 3;
            // 
            // gbTop
            // 
            this.gbTop.Controls.Add(this.mioLabel3);
            this.gbTop.Controls.Add(this.cbzona);
            this.gbTop.DoNotTranslate = false;
            this.gbTop.Location = new System.Drawing.Point(3, 3);
            this.gbTop.Name = "gbTop";
            this.gbTop.Size = new System.Drawing.Size(313, 54);
            this.gbTop.TabIndex = 0;
            this.gbTop.TabStop = false;
            // 
            // ucBusZonaGrupoZona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbTop);
            this.Name = "ucBusZonaGrupoZona";
            this.Size = new System.Drawing.Size(322, 66);
            this.gbTop.ResumeLayout(false);
            this.gbTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
