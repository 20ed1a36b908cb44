/*
 * Editor control that binds a single text box to the Nome field of a FiltroGrupo record, creating
 * a blank record on first access when none was assigned.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Filtros;
 

namespace QuabeLor.SIGE3.Reports.Filtros.Grupos
{
    public partial class ucFiltroGrupo : RecordBase
    {
        FiltroGrupo _FiltroGrupo;

        public ucFiltroGrupo()
        {
            InitializeComponent();
        }
        [System.ComponentModel.Browsable(false)]
        public FiltroGrupo FiltroGrupo
        {
            get { return GetFiltroGrupo(); }
            set { SetFiltroGrupo(value); }
        }
        FiltroGrupo GetFiltroGrupo()
        {
            // In the designer no record is created and null is returned; otherwise the first read
            // creates a record on Sige3AppBase.Database, and later reads reuse it.
            if (MioEnv.InDesignMode) return null;
            if (_FiltroGrupo != null) return _FiltroGrupo;

            _FiltroGrupo = new FiltroGrupo(Sige3AppBase.Database);
            // CleanRecord reads the FiltroGrupo property again, which returns the cached field set
            // just above instead of recursing.
            CleanRecord();
            return _FiltroGrupo;
        }
        void SetFiltroGrupo(FiltroGrupo value)
        {
            if (MioEnv.InDesignMode) return;
            _FiltroGrupo = value;
            // Storing a clone keeps edits off the caller's instance; a null value makes the next
            // read create a fresh record.
            if (_FiltroGrupo != null)
                _FiltroGrupo = _FiltroGrupo.Clone();
        }

        protected override void CleanRecord()
        {
            FiltroGrupo.deleted = Data.Deleteds.Nao;
        }


        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            // The text box labelled Titulo edits the record's Nome property.
            this.tbTitulo.Bind(FiltroGrupo, "Nome");
        }
    }
}
