/*
 * Message kinds for MsgBox; only the first five names have their own values (0 to 4), and every
 * other name is an alias sharing one of them.
 */
namespace QuabeLor.Forms
{
    /// <summary>
    /// Tipo de mensagem de MsgBox (dá o ícone). Os outros nomes são os que os ecrãs também usam.
    /// </summary>
    public enum MsgTipo
    {
        /// <summary>
        /// Because aliases share values, a switch can hold only one case per value, and comparing
        /// Critico with Erro gives true.
        /// </summary>
        Erro,
        Informacao,
        Aviso,
        Question,
        Sucesso,
        Critica = Erro,
        Critico = Erro,
        error = Erro,
        MsgBoxError = Erro,
        Error = Erro,
        ERRO = Erro,
        Info = Informacao,
        Information = Informacao,
        Informação = Informacao,
        Alerta = Aviso,
        Alert = Aviso,
        MsgAlerta = Aviso,
        Atencao = Aviso,
        Accao = Aviso,
        Warning = Aviso,
        Pergunta = Question,
        Interrogacao = Question,
        Confirmacao = Question,
        Questao = Question,
        Ok = Sucesso,
        Informa = Informacao,
        Mensagem = Informacao,
        Critical = Erro,
        ERROR = Erro,
        ON = Sucesso,
        Informer = Informacao,
        ErrorMessage = Erro,
        Notification = Informacao,
        Informative = Informacao,
        Stop = Erro,
        INFO = Informacao,
        Exclamacao = Aviso,
        ok = Sucesso,
        msgInformacao = Informacao,
        Normal = Informacao,
        Validation = Aviso,
        Err = Erro,
        Erro2 = Erro
    }
}
