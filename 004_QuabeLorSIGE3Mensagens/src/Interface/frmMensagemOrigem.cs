/*
 * Opens a modal editor for a new message and, once it is confirmed, saves the message and sends it
 * to each chosen recipient. Both Insert overloads put a new form in the static form field, create
 * a temporary record, prefill it and show the dialog. On OK they clear deleted, call Update and
 * then UpdateDestinatarios. Val, Destinatarios and both private helpers all go through that static
 * field, so they act on the form most recently built by Insert, not necessarily on this instance.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;

namespace QuabeLor.SIGE3.Mensagens.Interface
{
    public partial class frmMensagemOrigem : FormBase
    {
        private static frmMensagemOrigem form;

        public frmMensagemOrigem()
        {
            InitializeComponent();
            mioBotao2.Text = MioResources.Ok;
            mioBotao1.Text = MioResources.Cancel;
            this.Text = MioResources.MensagemOrigem;
        }


        public MensagemOrigem Val 
        {
            get
            {
                return form.ucMensagemOrigem1.MensagemOrigem;
            }
            set
            {
                form.ucMensagemOrigem1.MensagemOrigem = value;
            }
        }

        public DestinatariosList Destinatarios
        {
            get
            {
                return form.ucMensagemOrigem1.Destinatarios;
            }
            set
            {
                form.ucMensagemOrigem1.Destinatarios = value;
            }
        }
         

        public static MensagemOrigem Insert(MensagemTipos t)
        {
            // InsertTemp creates the record before the dialog opens. Delete runs only when the
            // dialog was not confirmed, and null is then returned.
            form = new frmMensagemOrigem();
            form.Val.InsertTemp();
            form.Val.refMensagemTipo = t;
            form.Val.refRemetente = MioApplication.Operador.refUtilizador;
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Val.Delete();
                return null;
            }
            
            // Clearing deleted and stamping the send date happen only on OK, and Update runs
            // before the recipients are sent to.
            form.Val.deleted = 0;
            form.Val.DataEnvio = Sige3AppBase.Now;
            form.Val.Update();

            UpdateDestinatarios();

            return form.Val;
        }

        public static MensagemOrigem Insert(MensagemOrigem mo, TipoResposta resp)
        {
            form = new frmMensagemOrigem();
            form.Val.InsertTemp();
            form.Val.refRemetente = MioApplication.Operador.refUtilizador;
            // A reply links to the original message, adds its sender as a recipient and locks the
            // recipient list. A forward only prefixes the subject. Any other value keeps the
            // subject unchanged.
            if (resp == TipoResposta.responder)
            {
                form.Val.refEmRespostaA = mo.ID;
                
                SetDestinatario(mo.Remetente);
                form.ucMensagemOrigem1.DisableDestinatarios();
                form.ucMensagemOrigem1.PreencheDestinatarios();
                form.Val.Assunto = MioResources.Re_ + " " + mo.Assunto;
            }
            else if (resp == TipoResposta.reencaminhar)
                form.Val.Assunto = MioResources.FW_ +" "+ mo.Assunto;
            else
                form.Val.Assunto = mo.Assunto;

            // Unlike the other overload, this one sets the send date before the dialog opens, and
            // the text and message type come from the original.
            form.Val.DataEnvio = Sige3AppBase.Now;
            form.Val.Text = mo.Text;
            form.Val.refMensagemTipo = mo.refMensagemTipo;
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Val.Delete();
                return null;
            }

            form.Val.deleted = 0;
            form.Val.Update();

            UpdateDestinatarios();
            
            return form.Val;
        }

        /// <summary>
        /// Wraps the user as a Destinatarios entry of type Utilizador, labelled with the user's
        /// Nome, and appends it to the static form's list.
        /// </summary>
        private static void SetDestinatario(Utilizador ut)
        {
            Destinatarios d = new Destinatarios(ut, ut.Nome, MensagemObjectoTipos.Utilizador);
            form.Destinatarios.Add(d);
        }

        /// <summary>
        /// Casts each recipient's Objecto according to its Tipo and calls the matching Enviar
        /// overload. A Tipo outside these four cases sends nothing.
        /// </summary>
        private static void UpdateDestinatarios()
        {
            for (int i = 0; i < form.Destinatarios.Count; i++)
            {
                switch (form.Destinatarios[i].Tipo)
                {
                    case MensagemObjectoTipos.Turma :
                        form.Val.Enviar((QuabeLor.Business.Turmas.Turma)form.Destinatarios[i].Objecto);
                        break;
                    case MensagemObjectoTipos.Grupo:
                        form.Val.Enviar((QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo)form.Destinatarios[i].Objecto);
                        break;
                    case MensagemObjectoTipos.Utilizador :
                        form.Val.Enviar((Utilizador)form.Destinatarios[i].Objecto);
                        break;
                    case MensagemObjectoTipos.AnoLetivo :
                        form.Val.Enviar((QuabeLor.Business.Turmas.TurmaAno)form.Destinatarios[i].Objecto);
                        break;
                }
            }
        }

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            // Setting OK first lets Close end ShowDialog with OK. If CanUpdate fails, resetting to
            // None keeps the dialog open, and the record's error message is shown instead.
            DialogResult = DialogResult.OK;

            if (ucMensagemOrigem1.MensagemOrigem.CanUpdate())
                this.Close();
            else
            {
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Error, ucMensagemOrigem1.MensagemOrigem.ErrorMsg(), MsgBots.Ok);
            }
            
        }
    }
}
