/*
 * Edits a message permission record through three check boxes and a recipient combo, all
 * data-bound to the MensagemPermissaoAluno property. The getter creates a new record on first use.
 * The setter stores the result of Clone rather than the object passed in. Checking Escola shows
 * the recipient label and combo, and unchecking it hides them again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Mensagens
{
	public partial class ucMensagemPermissaoAluno : RecordBase
	{
		private MensagemPermissaoAluno _MensagemPermissaoAluno = null;

        public ucMensagemPermissaoAluno()
        {
            this.InitializeComponent();

            this.chkEscola.CheckStateChanged += new EventHandler(chkEscola_CheckStateChanged);

			chkDirectorTurma.Text = MioResources.DirectorTurma;
			chkEscola.Text = MioResources.Escola;
			chkGestorConta.Text = MioResources.GestorProcesso;
			cbDestinatario.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
			this.tbDestinatario.Text = MioResources.DestinatarioEscola_;
		}

        [Browsable(false)]
        public MensagemPermissaoAluno MensagemPermissaoAluno
		{
			get { return GetMensagemPermissaoAluno();}
            set { SetMensagemPermissaoAluno(value); }
		}

        [Browsable(false)]
        private MensagemPermissaoAluno GetMensagemPermissaoAluno()
        {
            if (MioEnv.InDesignMode) return null;

            // The record is created lazily, and later reads return the same instance until the
            // setter replaces it.
            if (_MensagemPermissaoAluno != null) return _MensagemPermissaoAluno;

            _MensagemPermissaoAluno = new MensagemPermissaoAluno(Sige3AppBase.Database);

            CleanRecord();

            return _MensagemPermissaoAluno;
		}

        [Browsable(false)]
        private void SetMensagemPermissaoAluno(MensagemPermissaoAluno value)
        {
            if (MioEnv.InDesignMode) return;

			_MensagemPermissaoAluno = value;
            
            // A null value is stored as it is, so the next get creates a new empty record.
            if (_MensagemPermissaoAluno != null)
                _MensagemPermissaoAluno = _MensagemPermissaoAluno.Clone() as MensagemPermissaoAluno;            
        }

		protected override void CleanRecord()
		{
		}

		protected override void DefineDataBind()
		{
			base.DefineDataBind();

            chkDirectorTurma.DataBind(MensagemPermissaoAluno, "DirectorTurma");
            chkGestorConta.DataBind(MensagemPermissaoAluno, "GestorConta");
            chkEscola.DataBind(MensagemPermissaoAluno, "Escola");

            // The combo lists every user by Nome and writes the chosen UtilizadorID into
            // DestinatarioEscola. The user list is loaded again each time DefineDataBind runs.
            cbDestinatario.DataBind(MensagemPermissaoAluno, "DestinatarioEscola",
                UtilizadorList.SelectAll(Sige3AppBase.Database).AsGeneric, "Nome", "UtilizadorID");
		}

        private void chkEscola_CheckStateChanged(object sender, EventArgs e)
        {
            // Visibility follows the record's Escola value, read through the property, which
            // creates a record if none is set.
            if (this.MensagemPermissaoAluno.Escola)
            {
                tbDestinatario.Visible = true;
                cbDestinatario.Visible = true;
            }
            else
            {
                tbDestinatario.Visible = false;
                cbDestinatario.Visible = false;
            }
        }
    }
}
