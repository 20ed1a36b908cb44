namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Nível do utilizador num terminal biométrico.
    /// </summary>
    public enum UserLevel
    {
        Normal = 0,
        Administrador = 1
    }
}
