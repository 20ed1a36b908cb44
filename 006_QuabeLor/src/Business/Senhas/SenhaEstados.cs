namespace QuabeLor.Business.Senhas
{
    /// <summary>
    /// Estado de uma senha (valor guardado).
    /// </summary>
    public enum SenhaEstados : int
    {
        Gravada = 0,
        Consumido = 1,
        Reimpressao = 2,
        Anulada = 3
    }
}
