namespace QuabeLor.Hardware
{
    /// <summary>
    /// Texto de um tipo de hardware (ver EnumT).
    /// </summary>
    public static class HardwareTiposT
    {
        public static string ToString(HardwareTipos tipo)
        {
            return EnumT.ToString(tipo);
        }
    }
}
