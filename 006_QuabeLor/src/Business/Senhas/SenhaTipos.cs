namespace QuabeLor.Business.Senhas
{
    /// <summary>
    /// Tipo de um lote de senhas (valor guardado): as de associação são pagas por carregamento da conta da associação.
    /// </summary>
    public enum SenhaTipos : int
    {
        Normal = 0,
        Associacao = 1
    }
}
