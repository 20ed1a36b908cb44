namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Modo de biometria de um utilizador (CustomUtilizador.TipoBio).
    /// </summary>
    public enum BiometriaModoTipos
    {
        Nenhum = 0,
    }
}
