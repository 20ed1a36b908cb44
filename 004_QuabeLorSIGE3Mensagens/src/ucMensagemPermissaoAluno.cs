/*
 * User control that edits a MensagemPermissaoAluno through one checkbox bound to its DirectorTurma
 * property. The getter creates a record against Sige3AppBase.Database on the first read when none
 * is held. The setter stores the result of Clone, so the hosting form edits that object and not
 * the one it passed in.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Strings;
using QuabeLor.Business.Core;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Business.Escolas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Mensagens
{
    public partial class ucMensagemPermissaoAluno : QuabeLor.Forms.RecordBase
    {
        #region constructor

        public ucMensagemPermissaoAluno()
        {
            InitializeComponent();

            chkDirectorTurma.Text = MioResources.DirectorTurma;
        }

        #endregion

        #region properties

        //--------------------------------------------------------------------------------
        private MensagemPermissaoAluno _MensagemPermissaoAluno;
        //--------------------------------------------------------------------------------
        [Browsable(false)]
        public MensagemPermissaoAluno MensagemPermissaoAluno
        {
            get { return GetMensagemPermissaoAluno(); }
            set { SetMensagemPermissaoAluno(value); }
        }
        //--------------------------------------------------------------------------------
        [Browsable(false)]
        private MensagemPermissaoAluno GetMensagemPermissaoAluno()
        {
            // The getter is lazy and never returns null: after a null is assigned, the next read
            // builds a new record.
            if (_MensagemPermissaoAluno != null) return _MensagemPermissaoAluno;
            _MensagemPermissaoAluno = new MensagemPermissaoAluno(Sige3AppBase.Database);
            CleanRecord();
            return _MensagemPermissaoAluno;
        }
        //--------------------------------------------------------------------------------
        [Browsable(false)]
        private void SetMensagemPermissaoAluno(MensagemPermissaoAluno value)
        {
            // The setter does nothing in design mode, so the designer's assignment of null leaves
            // the field untouched.
            if (MioEnv.InDesignMode) return;
            _MensagemPermissaoAluno = value;
            if (_MensagemPermissaoAluno != null)
                _MensagemPermissaoAluno = _MensagemPermissaoAluno.Clone();
        }

        #endregion

        /// <summary>
        /// Left empty, so a new record keeps whatever values its constructor gives.
        /// </summary>
        protected override void CleanRecord()
        {
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // Reading MensagemPermissaoAluno here creates the record if none has been set yet.
            this.chkDirectorTurma.DataBind(MensagemPermissaoAluno, "DirectorTurma");
        }

    }
}
