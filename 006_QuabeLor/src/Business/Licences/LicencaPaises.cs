namespace QuabeLor.Business.Licences
{
    /// <summary>
    /// As regiões do licenciado (Licenca.Regiao) que os detalhes da licença não mostram: nenhuma (0) e a
    /// União Europeia, a região de Portugal (1); as outras (Brasil, Angola) são as de fora (Licenca.IsEstrangeiro).
    /// </summary>
    public static class LicencaPaises
    {
        public const int Nenhuma = 0;
        public const int UE = RegiaoTipos.PORTUGAL;
    }
}
