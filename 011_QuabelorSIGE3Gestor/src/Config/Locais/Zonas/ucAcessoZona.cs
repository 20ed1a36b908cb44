/*
 * Editor control for one AcessoZona. It binds Nome to a text box and refAcessoZonaParent to a
 * combo box of all zones, shown by Nome and stored by ID. In design mode the record is neither
 * created nor assigned, and the getter returns null. Otherwise the record is created on first
 * read, and an assigned record is replaced by its Clone.
 */
namespace QuabeLor.SIGE3.Gestor.Config.Locais.Zonas
{
    using System.Windows.Forms;
    using QuabeLor.Business.ControloAcessos;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;
    using System.ComponentModel;

    public class ucAcessoZona : RecordBase
    {
        /// <summary>
        /// Stays null until the first read or an assignment.
        /// </summary>
        private AcessoZona _AcessoZona;
        private MioLabel mioLabel1;
        private MioTextBox tbNome;
        private MioLabel mioLabel2;
        private MioComboBox cbZona;
        private IContainer components = null;

        public ucAcessoZona()
            : base()
        {
            this.InitializeComponent();
            this.mioLabel1.Text = MioResources.Nome + ":";
            this.mioLabel2.Text = MioResources.ZonaPai_;
            this.cbZona.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
        }

        [Browsable(false)]
        public AcessoZona AcessoZona
        {
            get
            {
                return this.GetAcessoZona();
            }
            set
            {
                this.SetAcessoZona(value);
            }
        }

        /// <summary>
        /// Returns null in design mode. Otherwise the first read creates a record on the
        /// application database and every later read returns that same instance.
        /// </summary>
        private AcessoZona GetAcessoZona()
        {
            if (MioEnv.InDesignMode) return null;

            if (this._AcessoZona != null) return this._AcessoZona;

            this._AcessoZona = new AcessoZona(Sige3AppBase.Database);
            // CleanRecord is empty here, so the new record keeps what the AcessoZona constructor
            // set.
            CleanRecord();
            return this._AcessoZona;
        }

        /// <summary>
        /// Assigning null clears the record, so the next read creates a new one.
        /// </summary>
        private void SetAcessoZona(AcessoZona value)
        {
            if (MioEnv.InDesignMode) return;
            this._AcessoZona = value;
            if (this._AcessoZona != null)
                this._AcessoZona = this._AcessoZona.Clone();
        }

        protected override void CleanRecord()
        {
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            // Reading AcessoZona here creates the record if none was assigned.
            this.tbNome.DataBind(this.AcessoZona, "Nome");
            // Loads the whole zone list from the database each time binding is defined.
            this.cbZona.DataBind(this.AcessoZona, "refAcessoZonaParent", AcessoZonaList.SelectAll(Sige3AppBase.Database).AsGeneric, "Nome", "ID");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.mioLabel1 = new MioLabel();
            this.tbNome = new MioTextBox();
            this.mioLabel2 = new MioLabel();
            this.cbZona = new MioComboBox();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(7, 10);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Nome:";
            // 
            // tbNome
            // 
            this.tbNome.DataType = MioTextBox.DataTypes.Texto;
            this.tbNome.HasSearchDelay = false;
            this.tbNome.HourFormat = "HH:MM";
            this.tbNome.Location = new System.Drawing.Point(66, 7);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(254, 20);
            this.tbNome.TabIndex = 1;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(7, 36);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(53, 13);
            this.mioLabel2.TabIndex = 28;
            this.mioLabel2.Text = "Zona Pai:";
            this.mioLabel2.Visible = false;
            // 
            // cbZona
            // 
            this.cbZona.DoNotTranslate = true;
            this.cbZona.DoNotTranslateEnums = false;
            this.cbZona.DropDownStyle = ComboBoxStyle.DropDown;
            this.cbZona.FormattingEnabled = true;
            this.cbZona.IsTranslated = false;
            this.cbZona.Location = new System.Drawing.Point(66, 33);
            this.cbZona.Name = "cbZona";
            this.cbZona.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbZona.ShowSearchToolTip = true;
            this.cbZona.Size = new System.Drawing.Size(254, 21);
            this.cbZona.TabIndex = 29;
            // 
            // ucAcessoZona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cbZona);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.tbNome);
            this.Controls.Add(this.mioLabel1);
            this.Name = "ucAcessoZona";
            this.Size = new System.Drawing.Size(335, 67);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
