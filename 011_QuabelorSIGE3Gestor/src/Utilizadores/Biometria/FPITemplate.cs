/*
 * Holds a byte array in one settable property, FPI, with no checks.
 */
namespace QuabeLor.SIGE3.Gestor.Utilizadores.Biometria
{
    public class FPITemplate
    {
        public byte[] FPI { get; set; }

    }
}
