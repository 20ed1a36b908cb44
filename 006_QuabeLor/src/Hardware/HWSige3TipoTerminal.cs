namespace QuabeLor.Hardware
{
    /// <summary>
    /// Tipos (PostoHardware.Tipo) dos leitores biométricos ligados a um posto que guardam as impressões digitais
    /// no utilizador; na gama dos biométricos de HardwareTipos (2001 a 2999).
    /// </summary>
    public static class HWSige3TipoTerminal
    {
        public const int BioGPV2001Usb = 2005;
        public const int BioGPV2001Ev = 2006;
        public const int BioBionlineBio2 = 2007;
    }
}
