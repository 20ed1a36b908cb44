/*
 * Editor control that binds one FiltroGrupos record to a combo of filters and a Campo text box.
 * The record is created on first read, or replaced by the result of Clone when assigned; in design
 * mode both paths do nothing.
 */
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor.Business;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;


namespace QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros
{
    public partial class ucFiltroGrupos : RecordBase
    {
        FiltroGrupos _FiltroGrupos;

        public ucFiltroGrupos()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public QuabeLor.Business.Relatorios.Filters.FiltroGrupos FiltroGrupos
        {
            get { return GetFiltroGrupos(); }
            set { SetFiltroGrupos(value); }
        }

        #region Private Methods
        private FiltroGrupos GetFiltroGrupos()
        {
            if (MioEnv.InDesignMode)
                return null;

            if (_FiltroGrupos != null)
                return _FiltroGrupos;
            
            // The field is set before CleanRecord runs, so CleanRecord's read through the property
            // returns this record instead of creating another one.
            _FiltroGrupos = new FiltroGrupos(Sige3AppBase.Database);
            CleanRecord();
            return _FiltroGrupos;
        }
        private void SetFiltroGrupos(QuabeLor.Business.Relatorios.Filters.FiltroGrupos value)
        {
            if (MioEnv.InDesignMode)
                return;

            _FiltroGrupos = value;

            // A null assignment leaves the field null, so the next read creates a new record;
            // otherwise the control keeps the Clone result, not the caller's object.
            if (_FiltroGrupos != null)
                _FiltroGrupos = _FiltroGrupos.Clone(); 
        }
        #endregion private methods

        #region Override Methods

        protected override void CleanRecord()
        {
            FiltroGrupos.deleted = Deleteds.Normal;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // The combo lists every filter, shows Titulo and stores the chosen ID in refFiltro.
            cbFiltro.DataBind(this.FiltroGrupos, "refFiltro", FiltroList.SelectAll(Sige3AppBase.Database).AsGeneric, "Titulo", "ID");
            tbCampo.Bind(this.FiltroGrupos, "Campo");
        }
        #endregion Override Methods      
    }
}
