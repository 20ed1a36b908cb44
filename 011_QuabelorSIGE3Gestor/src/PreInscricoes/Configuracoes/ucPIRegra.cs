/*
 * Edits one rule record, binding its name, order and active flag to a text box, a numeric text box
 * and a check box. Reading PIRegra creates a fresh record on first use and resets it through
 * CleanRecord; assigning it stores the result of Clone rather than the passed object.
 */
using System.ComponentModel;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
	public partial class ucPIRegra : RecordBase
	{
        /// <summary>
        /// Backing field; while null, the next read of PIRegra creates a new record.
        /// </summary>
        PIRegra _PIRegra;
		public ucPIRegra()
		{
			InitializeComponent();

            this.mioLabel1.Text = MioResources.Nome;
            this.mioLabel2.Text = MioResources.Ordem +":";
            this.chkActiva.Text = MioResources.Activa;
		}

		[Browsable(false)]
		public PIRegra PIRegra
		{
            get
            {
                return GetPIRegra();
            }
            set
            {
                SetPIRegra(value);
            }
		}

        private PIRegra GetPIRegra()
        {
            // In design mode no record is created and no database is touched.
            if (MioEnv.InDesignMode)
                return null;

            if (_PIRegra != null)
                return _PIRegra;

            // The field is assigned before CleanRecord, which reads PIRegra again; that read then
            // returns this record instead of recursing.
            _PIRegra = new PIRegra(Sige3AppBase.Database);
            CleanRecord();

            return _PIRegra;
        }

        private void SetPIRegra(PIRegra value)
        {
            if (MioEnv.InDesignMode)
                return;

            // Assigning null clears the record, so the next read creates a fresh one with
            // defaults.
            _PIRegra = value;

            if (_PIRegra != null)
                _PIRegra = _PIRegra.Clone();
        }

        protected override void CleanRecord()
        {
            PIRegra.Nome = "";
            PIRegra.Ordem = PIRegra.GetOrdemDefault();
        }
        
        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            // Binds by property name, so these strings must match the PIRegra property names.
            this.tbNome.DataBind(PIRegra, "Nome");
            this.tbOrdem.DataBind(PIRegra, "Ordem");
            this.chkActiva.DataBind(PIRegra, "Activa");

        }
    }
}
