namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// De onde se copiam os dados do encarregado de educação ao passar um pré-inscrito a aluno.
    /// </summary>
    public enum EncarregadoCopiarDe
    {
        Pai,
        Mae,
        Outro
    }
}
