namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Regular is 0, so it is the default value of this type.
    /// </summary>
    public enum TipoRegimes
    {
        Regular,
        Profissional,
        Noturno,
        // nomes com que a importação Winga os escreve (notas por módulo são do regime profissional)
        Diurno = Regular, Parcial = Profissional
    }
}
