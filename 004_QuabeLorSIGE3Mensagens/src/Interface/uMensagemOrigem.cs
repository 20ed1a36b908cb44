/*
 * A user control for composing a message: subject, text, type and expiry date are data-bound to a
 * MensagemOrigem, and recipients are held in a separate DestinatariosList. The recipients appear
 * as joined names in the read-only Para box. Both properties create their object on first read and
 * store Clone() of any non-null value assigned; in design mode they return null and ignore
 * assignment. The + and - buttons open picker dialogs, update Destinatarios, then call
 * PreencheDestinatarios to redraw the names.
 */
using System;
using QuabeLor.Forms;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Business;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.BusinessLayer.Enums;

namespace QuabeLor.SIGE3.Mensagens.Interface
{
    public partial class uMensagemOrigem : RecordBase
    {
        /// <summary>
        /// Null until first read or assignment; the getter then creates it against
        /// Sige3AppBase.Database.
        /// </summary>
        private MensagemOrigem _MensagemOrigem;
        private DestinatariosList _edl;
        public uMensagemOrigem()
        {
            InitializeComponent();
            this.mioLabel2.Text = MioResources.Para_;
            this.mioLabel1.Text = MioResources.Assunto + ":";
            this.mioLabel3.Text = MioResources.Tipo + ":";
            this.lbvalidade.Text = MioResources.Data + ":";
            this.cbTipo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            this.chkBoxValidade.CheckedChanged += new EventHandler(chkBoxValidade_CheckedChanged);

        }

        [System.ComponentModel.Browsable(false)]
        public QuabeLor.Business.Mensagens2.MensagemOrigem MensagemOrigem
        {
            get { return GetMensagemOrigem(); }
            set { SetMensagemOrigem(value); }
        }

        private QuabeLor.Business.Mensagens2.MensagemOrigem GetMensagemOrigem()
        {
            // Design mode returns null here, so the designer never builds a database-backed
            // message.
            if (MioEnv.InDesignMode) 
                return null;

            if (_MensagemOrigem != null) 
                return _MensagemOrigem;

            _MensagemOrigem = new QuabeLor.Business.Mensagens2.MensagemOrigem(Sige3AppBase.Database);

            CleanRecord();

            return _MensagemOrigem;
        }

        private void SetMensagemOrigem(QuabeLor.Business.Mensagens2.MensagemOrigem value)
        {
            if (MioEnv.InDesignMode) 
                return;

            _MensagemOrigem = value;
            // Assigning null leaves the field null, so the next read creates a fresh message.
            if (_MensagemOrigem != null)
                _MensagemOrigem = _MensagemOrigem.Clone();
        }

        [System.ComponentModel.Browsable(false)]
        public DestinatariosList Destinatarios
        {
            get { return GetDestinatarios(); }
            set { SetDestinatarios(value); }
        }

        private DestinatariosList GetDestinatarios()
        {
            if (MioEnv.InDesignMode) 
                return null;

            if (_edl != null) 
                return _edl;

            _edl = new DestinatariosList();
            return _edl;
        }

        private void SetDestinatarios(DestinatariosList value)
        {
            if (MioEnv.InDesignMode) 
                return;

            _edl = value;
            // As with the message, assigning null means the next read creates a new empty list.
            if (_edl != null) _edl = _edl.Clone();
        }

        protected override void CleanRecord()
        {
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // Each call reads MensagemOrigem through the getter, so any message must be assigned
            // before this runs. A later assignment replaces the field but leaves these bindings on
            // the earlier object.
            this.tbAssunto.DataBind(MensagemOrigem, "Assunto");
            this.tbMensagem.DataBind(MensagemOrigem, "Text");
            this.cbTipo.DataBind(MensagemOrigem, "refMensagemTipoAslng", EnumList.MensagemTipos, "Nome", "Value");
            this.dpValidade.DataBind(MensagemOrigem, "Validade");
            // The minimum is the current time, so a past expiry date cannot be picked.
            this.dpValidade.MinDate = MioApplication.Now;
            // If the box was unchecked, this raises CheckedChanged, which enables the date label
            // and picker.
            this.chkBoxValidade.Checked = true;
        }

        public void PreencheDestinatarios()
        {
            this.tbPara.Text = "";

            // For names A and B the box reads "A; B; ", ending with a separator. An empty list
            // leaves it blank.
            for (int i = 0; i < this.Destinatarios.Count; i++)
            {
                this.tbPara.Text = this.tbPara.Text + this.Destinatarios[i].Nome + "; ";
            }
        }

        public void DisableDestinatarios()
        {
            this.botAddDestinatario.Visible = false;
            this.botRemoveDestinatario.Visible = false;
        }

        private void botAddDestinatario_Click(object sender, EventArgs e)
        {
            // The candidates are users the operator may send to for the message's current type.
            // Reading MensagemOrigem creates the message if none exists yet.
            UilizadorMegaGroup utilizadoresComPermission = MensagemRegraEnvioDestinatarioList.GetUtilizadoresComPermissaoEnvio(Sige3AppBase.Database, MioApplication.Operador.Utilizador, this.MensagemOrigem.refMensagemTipo);
            UilizadorMegaGroup regraseleccionada = UsersForm.Run(MioResources.SeleccionarDestinatarios, utilizadoresComPermission);

            // The picker's groups, classes, users and years go into the list before the Para text
            // is rebuilt from it.
            Destinatarios.SetGrupos(regraseleccionada.Grupos);
            Destinatarios.SetTurmas(regraseleccionada.Turmas);
            Destinatarios.SetUtilizadores(regraseleccionada.Utilizadores );
            Destinatarios.SetAnos(regraseleccionada.Anos);
            PreencheDestinatarios();
        }

        private void botRemoveDestinatario_Click(object sender, EventArgs e)
        {
            DestinatariosList loopDestino = frmEliminarDestinatarios.Run(this.Destinatarios, new QuabeLor.Forms.ListBase.ViewTypes[0]);
            // Assigning through the property stores a clone of the list the dialog returns.
            Destinatarios = loopDestino;
            PreencheDestinatarios();

        }

        void chkBoxValidade_CheckedChanged(object sender, EventArgs e)
        {
            // The label and the date picker are enabled only while the box is checked.
            this.lbvalidade.Enabled = this.chkBoxValidade.Checked;
            this.dpValidade.Enabled = this.chkBoxValidade.Checked;
        }
    }
}
