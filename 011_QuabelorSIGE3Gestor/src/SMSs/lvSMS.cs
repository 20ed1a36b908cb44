/*
 * Lists SMS messages and adds two bulk commands, approve and cancel, that act on the grid rows the
 * user has selected. Both commands walk the selection and change only messages that are neither
 * sent nor cancelled. They save each changed message with Update and count successes and failures,
 * then show a summary box and return true. The list is opened through ShowAll, and its columns are
 * set up in DataBind.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Emails;
using QuabeLor.Resources;
using QuabeLor.Business.SMSs;
using System.Windows.Forms;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public class lvSMS : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvSMS()
        {
            InitializeComponent();

            SetViewerType<ivSMS>();
            Icon = Properties.Resources.sms;
            Title = Strings.MioResources.SMS_s;
            Action = Securities.Sistema.SMS.SMSPesquisa;
            
            // Registers each command with its label, icon and handler; the handlers work from the
            // grid's current selection.
            AddCommand<SMSList>(Strings.MioResources.AprovarMensagem, Resources.Properties.Resources.MensagemEnviar, AprovarMensagem);
            AddCommand<SMSList>(Strings.MioResources.CancelarMensagem, Resources.Properties.Resources.MensagemApagar, CancelarMensagem);
        }

        private bool AprovarMensagem(SMSList smsl)
        {
            // With nothing selected, no message is changed and the command returns whatever
            // MsgBox.ShowError returns.
            if (Grid.SelectedRows.Count == 0) 
                return MsgBox.ShowError(Strings.MioResources.Tem_de_escolher_uma_mensagem);
            else
            {

                int Sucesso = 0;
                int Erro = 0;

                for (int i = 0; i < Grid.SelectedRows.Count; i++)
                {
                    SMS sms = Grid.SelectedRows[i].DataBoundItem as SMS;

                    // Messages already sent or cancelled count as failures without being touched,
                    // as do those whose Update returns false. For example, three selected rows
                    // with one already sent and two saved fine give 2 approved and 1 not approved.
                    if (!sms.Enviada && !sms.Cancelada)
                    {
                        sms.Aprovada = true;
                        // The approval time comes from Sige3AppBase.Now and is set together with
                        // the flag, so one Update stores both.
                        sms.DataAprovacao = Sige3AppBase.Now;

                        if (sms.Update())
                            Sucesso++;
                        else
                            Erro++;
                    }
                    else
                        Erro++;
                }

                string Resultado = Strings.MioResources.Resultado_ + " \r\n" +
                                   Strings.MioResources.Mensagens_aprovadas + " \t " + Sucesso.ToString() + " \r\n" +
                                   Strings.MioResources.Mensagens_nao_aprovadas + " \t " + Erro.ToString();

                MsgBox.Go(MsgTipo.Atencao, Resultado, MsgBots.Ok);

                return true;
            }
        }

        private bool CancelarMensagem(SMSList smsl)
        {
            if (Grid.SelectedRows.Count == 0) 
                return MsgBox.ShowError(Strings.MioResources.Tem_de_escolher_uma_mensagem);
            else
            {

                int Sucesso = 0;
                int Erro = 0;

                for (int i = 0; i < Grid.SelectedRows.Count; i++)
                {
                    SMS sms = Grid.SelectedRows[i].DataBoundItem as SMS;

                    if (!sms.Enviada && !sms.Cancelada)
                    {
                        // Cancelling sets only the Cancelada flag and leaves any earlier approval
                        // values as they are.
                        sms.Cancelada = true;

                        if (sms.Update())
                            Sucesso++;
                        else
                            Erro++;
                    }
                    else
                        Erro++;
                }

                string Resultado = Strings.MioResources.Resultado_ + " \r\n" +
                                   Strings.MioResources.Mensagens_canceladas + " \t- " + Sucesso.ToString() + " \r\n" +
                                   Strings.MioResources.Mensagens_nao_canceladas + " \t- " + Erro.ToString();

                MsgBox.Go(MsgTipo.Atencao, Resultado, MsgBots.Ok);

                return true;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The first argument names the bound property. The widths add up to 100: five columns
            // of 15 plus one of 25.
            AddColumn("StatusAsStr",    Strings.MioResources.Estado,       15);
            AddColumn("Assunto",        Strings.MioResources.Assunto,       15);
            AddColumn("DataCriacao",    Strings.MioResources.Criacao,       15);
            AddColumn("DataEnvioAsStr", Strings.MioResources.Envio,         15);
            AddColumn("OperadorNome",   Strings.MioResources.Remetente,     15);
            AddColumn("UtilizadorNome", Strings.MioResources.Utilizador,    25);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvSMS, SMSList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// components is never assigned here, so Dispose skips it and only the base is disposed.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvSMS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
