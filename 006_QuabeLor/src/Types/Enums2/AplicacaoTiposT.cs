namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Texto de um tipo de aplicação (ver EnumT).
    /// </summary>
    public static class AplicacaoTiposT
    {
        public static string ToString(AplicacaoTipos tipo)
        {
            return EnumT.ToString(tipo);
        }
    }
}
