/*
 * Record control that holds one Plano and edits its Codigo through the tbCodigo box. Reading Plano
 * creates an empty account on first use and clears its code and name. Setting Plano stores a
 * clone, so edits made here do not reach the caller's object. Both accessors do nothing in design
 * mode.
 */
using QuabeLor.Forms;
using QuabeLor.Business.Planos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Planos
{
    public partial class ucPlanoAutomatico : RecordBase
    {

        Plano _plano = null;

        public ucPlanoAutomatico()
        {
            InitializeComponent();
            this.mioGroupBox1.Text = MioResources.NumeroConta;
            this.mioLabel1.Text = MioResources.IntroduzaNConta_;
        }


        [System.ComponentModel.Browsable(false)]
        public Plano Plano { get { return GetPlano(); } set { SetPlano(value); } }

        private Plano GetPlano()
        {
            if (MioEnv.InDesignMode) return null;
            if (_plano != null) return _plano;
            _plano = new Plano(Sige3AppBase.Database);
            // _plano is assigned before CleanRecord runs, so CleanRecord's own Plano reads return
            // this object instead of creating another.
            this.CleanRecord();
            return _plano;
        }

        private void SetPlano(Plano value)
        {
            if (MioEnv.InDesignMode) return;

            _plano = value;
            // A null value stays null, so the next read builds a new empty Plano.
            if (_plano != null)
                _plano = _plano.Clone();
        }

       

        protected override void CleanRecord()
        {
            Plano.Codigo = "";
            Plano.Nome = "";
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            
            // Binds the code box to the Plano returned by the getter, which creates that Plano if
            // none exists yet.
            tbCodigo.DataBind(Plano, "Codigo");
        }
    }
}
