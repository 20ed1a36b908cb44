namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Imposto de que uma retenção na fonte é: IRS (pessoas singulares) ou IRC (pessoas colectivas).
    /// </summary>
    public enum TipoDeRetencao
    {
        IRS = 0,
        IRC = 1
    }
}
