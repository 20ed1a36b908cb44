namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Modo de utilização da biometria por um utilizador (CustomUtilizador).
    /// </summary>
    public enum BiometriaModoTipos
    {
        Nenhum = 0
    }
}
