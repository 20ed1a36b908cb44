/*
 * Edits one PIVagas record through a vacancy-count text box and two combo boxes for the school
 * year and the academic year. Reading the PIVagas property returns the stored record, creating an
 * empty one on first read if none was set. Setting it stores a clone, so edits never change the
 * caller's object. DefineDataBind binds every control through that property. In design mode both
 * accessors do nothing.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Business;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
    /// <summary>
    /// UserControl que vai suportar os dados das Vagas
    /// </summary>
    public partial class ucPIVagas : RecordBase
    {
        private PIVagas _PIVagas = null;

        #region Init
        public ucPIVagas()
        {
            InitializeComponent();
            
            //Iniciar Labels
            mioLabel2.Text = MioResources.AnoLectivo + ":";
            mioLabel3.Text = MioResources.AnoEscolar + ":";
            mioLabel1.Text = MioResources.Vagas + ":";
        }
        #endregion

        #region Get & Set

        /// <summary>
        /// Define/Retorna o objecto correspondente a este Record
        /// </summary>
        [Browsable(false)]
        public PIVagas PIVagas
        {
            get { return GetPIVagas(); }
            set { SetPIVagas(value); }
        }

        /// <summary>
        /// Creates the record lazily on first read, then calls CleanRecord, which is empty here.
        /// </summary>
        private PIVagas GetPIVagas()
        {
            if (MioEnv.InDesignMode)
                return null;

            if (_PIVagas != null)
                return _PIVagas;

            _PIVagas = new PIVagas(Sige3AppBase.Database);
            CleanRecord();
            return _PIVagas;
        }
        
        /// <summary>
        /// Setting null clears the record, so the next read creates a fresh empty one.
        /// </summary>
        private void SetPIVagas(PIVagas value)
        {
            if (MioEnv.InDesignMode)
                return;

            _PIVagas = value;

            if (_PIVagas != null)
                // Clone para que ao editar o objecto não editar o objecto que foi passado no Set
                _PIVagas = _PIVagas.Clone();
        }

        #endregion

        #region Implement Methods
        protected override void CleanRecord()
        {
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            tbVagas.DataBind(this.PIVagas, "Vagas");
            // Each combo box shows Nome and writes ID into the bound property; both lists are
            // queried whole from the database on every binding.
            cbAnoEscolar.DataBind(PIVagas, "refAno", AnoList.SelectAll(Sige3AppBase.Database).AsGeneric, "Nome", "ID");
            cbAnoLectivo.DataBind(PIVagas, "refAnoLectivo", AnoLectivoList.SelectAll(Sige3AppBase.Database).AsGeneric, "Nome", "ID");
        }


        #endregion

    } 

}
