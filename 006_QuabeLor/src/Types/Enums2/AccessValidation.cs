namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Valido is 0, so an unset value reads as Valido.
    /// </summary>
    public enum AccessValidation
    {
        Valido,
        Invalido,
        // nomes com que as exportações os escrevem
        Validado = Valido, WithAuthorization = Valido
    }
}
