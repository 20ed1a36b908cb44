namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Presença de uma categoria de alergénios num produto ou prato: não contém, contém ou pode conter.
    /// </summary>
    public enum AlergenicoTipos
    {
        Nao = 0,
        Contem = 1,
        PodeConter = 2
    }
}
