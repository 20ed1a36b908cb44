using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace QuabeLor.Emails
{
    /// <summary>
    /// Envio de emails pelo servidor SMTP escolhido (Servidor, Porta, De, Utilizador, Password, ActivarSSL); sem
    /// servidor, nada é enviado e o resultado diz porquê.
    /// </summary>
    public static class EmailSend
    {
        public static string Servidor { get; set; }
        public static int Porta { get; set; } = 25;
        public static string De { get; set; }
        public static string Utilizador { get; set; }
        public static string Password { get; set; }
        public static bool ActivarSSL { get; set; }

        /// <summary>
        /// Escolhe o servidor configurado (tblConfigEmailServer) para os envios seguintes.
        /// </summary>
        public static void SetByServer(ConfigEmailServer s)
        {
            Servidor = s.SMTP;
            Porta = s.Porta > 0 ? s.Porta : 25;
            De = s.DE;
            Utilizador = s.Utilizador;
            Password = s.Password;
            ActivarSSL = s.ActivarSSL;
        }

        /// <summary>
        /// Envia já (nesta thread) a mensagem ao destinatário, com os anexos dados (ou nenhum).
        /// </summary>
        public static Result EmSendNoThread(string para, string assunto, string mensagem, List<Anexos> anexos = null)
        {
            if (string.IsNullOrEmpty(Servidor)) return Result.Error("Servidor de email não configurado.");
            try
            {
                using (MailMessage m = new MailMessage(string.IsNullOrEmpty(De) ? Utilizador : De, para, assunto, mensagem))
                using (SmtpClient smtp = new SmtpClient(Servidor, Porta))
                {
                    if (anexos != null)
                        foreach (Anexos a in anexos) m.Attachments.Add(new Attachment(a.Caminho, a.Tipo));
                    smtp.EnableSsl = ActivarSSL;
                    if (!string.IsNullOrEmpty(Utilizador)) smtp.Credentials = new NetworkCredential(Utilizador, Password);
                    smtp.Send(m);
                }
                return Result.NewOk();
            }
            catch (Exception ex)
            {
                return Result.Error(ex.Message);
            }
        }
    }
}
