namespace QuabeLor.Business.Licences
{
    /// <summary>
    /// As regiões do licenciado (Licenca.Regiao) que as impressões distinguem. Valores: 1 Portugal, 3 Angola
    /// (os outros números são de outras regiões, sem regras próprias nas impressões).
    /// </summary>
    public static class RegiaoTipos
    {
        public const int PORTUGAL = 1;
        public const int ANGOLA = 3;
    }

    /// <summary>
    /// As mesmas regiões pelo código do país.
    /// </summary>
    public enum Regioes
    {
        PT = RegiaoTipos.PORTUGAL,
        AO = RegiaoTipos.ANGOLA,
        BRA_BRASIL = 2
    }

    /// <summary>
    /// As mesmas regiões pelo nome.
    /// </summary>
    public static class Regiao
    {
        public const int Portugal = RegiaoTipos.PORTUGAL;
        public const int Angola = RegiaoTipos.ANGOLA;
    }
}
