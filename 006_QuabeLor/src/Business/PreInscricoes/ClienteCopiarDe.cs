namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// De onde vêm os dados do cliente (quem paga) ao passar um pré-inscrito a aluno.
    /// </summary>
    public enum ClienteCopiarDe
    {
        Pai,
        Mae,
        EncarregadoEducacao,
        Aluno,
        ReferenciaIrmaos,
        Outro
    }
}
