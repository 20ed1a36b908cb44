/*
 * Holds one report-group record for editing and binds the name text box to its Designacao field.
 * When no record was set, one is created on first read. A record passed in is replaced by its
 * Clone() result, so the dialog edits that object instead of the caller's instance.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios
{
    public partial class ucGrupoRelatorio : RecordBase
    {
        private GrupoRelatorio _GrupoRelatorio;

        #region Constructors

        public ucGrupoRelatorio()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriedades

        [Browsable(false)]
        public GrupoRelatorio GrupoRelatorio
        {
            get { return GetGrupoRelatorio(); }
            set { SetGrupoRelatorio(value); }
        }

        #endregion

        #region Privates

        /// <summary>
        /// Returns null in design mode. _GrupoRelatorio is assigned before CleanRecord runs, so
        /// CleanRecord's own read of GrupoRelatorio returns that record instead of recursing.
        /// </summary>
        private GrupoRelatorio GetGrupoRelatorio()
        {
            if (MioEnv.InDesignMode) return null;
            if (_GrupoRelatorio != null) return _GrupoRelatorio;
            _GrupoRelatorio = new GrupoRelatorio(Sige3AppBase.Database);
            CleanRecord();
            return _GrupoRelatorio;
        }
        /// <summary>
        /// Setting null clears the record, so the next read creates a fresh one.
        /// </summary>
        private void SetGrupoRelatorio(GrupoRelatorio value)
        {
            if (MioEnv.InDesignMode) return;
            _GrupoRelatorio = value;
            if (_GrupoRelatorio != null) _GrupoRelatorio = _GrupoRelatorio.Clone();
        }

        #endregion

        protected override void CleanRecord()
        {
            GrupoRelatorio.deleted = 0;
        }

        /// <summary>
        /// The bound field name is the Fields enum value turned into text.
        /// </summary>
        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            tbNome.Bind(GrupoRelatorio, GrupoRelatorioList.Fields.Designacao.ToString());
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
