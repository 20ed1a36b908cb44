using System;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Sms
{
    /// <summary>
    /// As etiquetas que o assunto e o texto de uma mensagem (SMS/e-mail) podem levar, trocadas pelos dados do
    /// destinatário e do operador quando a mensagem é posta na fila (textos das etiquetas escolhidos: os nomes das
    /// chaves Tag_* de MioResources entre parênteses rectos).
    /// </summary>
    public static class MessageFlags
    {
        public const string Nome = "[NOME]";
        public const string Turma = "[TURMA]";
        public const string Operador = "[OPERADOR]";
        public const string DataMensagem = "[DATAMENSAGEM]";
        public const string HoraMensagem = "[HORAMENSAGEM]";

        /// <summary>
        /// O texto com as etiquetas trocadas: nome e turma do utilizador, nome do operador, data e hora de agora.
        /// </summary>
        public static string GetMessage(string texto, Utilizador utilizador, Operador operador)
        {
            if (string.IsNullOrEmpty(texto)) return "";
            DateTime agora = Sige3AppBase.Now;
            return texto
                .Replace(Nome, utilizador == null ? "" : utilizador.Nome)
                .Replace(Turma, utilizador == null ? "" : utilizador.TurmaNome)
                .Replace(Operador, operador == null ? "" : operador.Nome)
                .Replace(DataMensagem, agora.ToString("dd-MM-yyyy"))
                .Replace(HoraMensagem, agora.ToString("HH:mm"));
        }
    }
}
