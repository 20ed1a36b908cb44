/*
 * Declares read modes and a three-level fingerprint quality scale, both zero-based.
 */
namespace QuabeLor.Hardware.CardReaders
{
    public enum Modes
    {
        Pool = 0,
        Burst = 1
    }

    public enum QualidadeFinger
    {
        Baixa = 0,
        Normal = 1,
        Boa = 2
    }
}
