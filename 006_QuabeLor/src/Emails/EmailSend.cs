using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace QuabeLor.Emails
{
    /// <summary>
    /// Envio de e-mails pelo servidor SMTP escolhido (SetByServer) ou, sem escolha, pelo primeiro servidor configurado.
    /// </summary>
    public static class EmailSend
    {
        private static ConfigEmailServer _Server;

        public static void SetByServer(ConfigEmailServer server)
        {
            _Server = server;
        }

        private static ConfigEmailServer Server
        {
            get
            {
                if (_Server == null)
                {
                    ConfigEmailServerList list = ConfigEmailServerList.GetAll();
                    _Server = list.Count > 0 ? list[0] : null;
                }
                return _Server;
            }
        }

        /// <summary>
        /// Envia o e-mail agora (na thread de quem chama); devolve o erro do envio, se houver.
        /// </summary>
        public static Result EmSendNoThread(string para, string assunto, string mensagem, List<Anexos> anexos = null)
        {
            ConfigEmailServer s = Server;
            if (s == null || string.IsNullOrEmpty(s.SMTP))
                return Result.Error("Sem servidor de e-mail configurado.");
            try
            {
                using (MailMessage msg = new MailMessage(s.DE, para, assunto, mensagem))
                using (SmtpClient smtp = new SmtpClient(s.SMTP))
                {
                    msg.IsBodyHtml = mensagem != null && mensagem.TrimStart().StartsWith("<");
                    if (s.SendConfirm)
                        msg.Headers.Add("Disposition-Notification-To", s.DE);
                    if (s.SendEntregue)
                        msg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess | DeliveryNotificationOptions.OnFailure;
                    if (anexos != null)
                        foreach (Anexos a in anexos)
                            msg.Attachments.Add(new Attachment(a.Caminho, a.MimeType));
                    if (s.Porta > 0)
                        smtp.Port = s.Porta;
                    smtp.EnableSsl = s.ActivarSSL;
                    if (!string.IsNullOrEmpty(s.Utilizador))
                        smtp.Credentials = new NetworkCredential(s.Utilizador, s.Password);
                    smtp.Send(msg);
                }
                return Result.NewOk();
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }
    }
}
