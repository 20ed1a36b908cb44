/*
 * User control that edits a MensagemPermissaoEncarregado. Three checkboxes are bound to
 * DirectorTurma, GestorConta and Escola, and a combo box is bound to DestinatarioEscola, filled
 * with every Utilizador row. The record property lazily creates a new record and stores clones of
 * assigned values. A CheckStateChanged handler on chkEscola shows the recipient label and combo
 * only while the record's Escola flag is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Mensagens
{
    public partial class ucMensagemPermissaoEncarregado : QuabeLor.Forms.RecordBase
    {
        #region constructor

        public ucMensagemPermissaoEncarregado()
        {
            InitializeComponent();
            // This subscription is the only code here that changes the visibility of
            // tbDestinatario and cbDestinatario, which start hidden from the designer.
            chkEscola.CheckStateChanged += new EventHandler(chkEscola_CheckStateChanged);

            tbDestinatario.Text = MioResources.DestinatarioEscola_;
            chkDirectorTurma.Text = MioResources.DirectorTurma;
            chkEscola.Text = MioResources.Escola;
            chkGestorConta.Text = MioResources.GestorProcesso;
        }

        #endregion

        #region properties

        //--------------------------------------------------------------------------------
        private MensagemPermissaoEncarregado _MensagemPermissaoEncarregado;
        //--------------------------------------------------------------------------------
        [Browsable(false)]
        public MensagemPermissaoEncarregado MensagemPermissaoEncarregado
        {
            get { return GetMensagemPermissaoEncarregado(); }
            set { SetMensagemPermissaoEncarregado(value); }
        }
        //--------------------------------------------------------------------------------
        [Browsable(false)]
        private MensagemPermissaoEncarregado GetMensagemPermissaoEncarregado()
        {
            // On the first read with no record held, a new one is created, so bindings and
            // handlers always get an object.
            if (_MensagemPermissaoEncarregado != null) return _MensagemPermissaoEncarregado;
            _MensagemPermissaoEncarregado = new MensagemPermissaoEncarregado(Sige3AppBase.Database);
            CleanRecord();
            return _MensagemPermissaoEncarregado;
        }
        //--------------------------------------------------------------------------------
        [Browsable(false)]
        private void SetMensagemPermissaoEncarregado(MensagemPermissaoEncarregado value)
        {
            // In design mode assignments are ignored. At run time a null is stored, and the next
            // read then creates a fresh record.
            if (MioEnv.InDesignMode) return;
            _MensagemPermissaoEncarregado = value;
            if (_MensagemPermissaoEncarregado != null)
                _MensagemPermissaoEncarregado = _MensagemPermissaoEncarregado.Clone();
        }

        #endregion

        /// <summary>
        /// Left empty, so a freshly created record is used as constructed.
        /// </summary>
        protected override void CleanRecord()
        {
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            this.chkDirectorTurma.DataBind(MensagemPermissaoEncarregado, "DirectorTurma");
            this.chkGestorConta.DataBind(MensagemPermissaoEncarregado, "GestorConta");
            this.chkEscola.DataBind(MensagemPermissaoEncarregado, "Escola");

            // The combo shows each user's Nome and writes UtilizadorID into DestinatarioEscola.
            // The user list is queried again every time this method runs.
            this.cbDestinatario.DataBind(MensagemPermissaoEncarregado, "DestinatarioEscola", UtilizadorList.SelectAll(Sige3AppBase.Database).AsGeneric, "Nome", "UtilizadorID");
        }

        #region Events

        private void chkEscola_CheckStateChanged(object sender, EventArgs e)
        {
            // The handler reads the record's Escola property, not chkEscola.Checked, so visibility
            // follows whatever value the binding holds when the event fires.
            if (MensagemPermissaoEncarregado.Escola)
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
        #endregion
    }
}
