namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// O tipo de operação do débito direto da escola (credora): o esquema dos débitos que apresenta.
    /// </summary>
    public enum TipoOperacoesDD
    {
        CORE = 0,
        COR1 = 1,
        B2B = 2,
    }
}
