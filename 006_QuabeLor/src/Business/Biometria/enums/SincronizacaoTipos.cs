namespace QuabeLor.Business.Biometria.enums
{
    /// <summary>
    /// Como os utilizadores são identificados no terminal: pelas listas de cartões, pelo processo, ou como o
    /// parâmetro geral da biometria manda (Assisdata).
    /// </summary>
    public enum SincronizacaoTipos
    {
        Listas = 0,
        Processo = 1,
        Assisdata = 2
    }
}
