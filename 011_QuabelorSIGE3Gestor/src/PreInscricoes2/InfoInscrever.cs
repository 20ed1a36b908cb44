/*
 * Plain data holder for two long reference values, refAnoLectivo and refAnoEscolar.
 */
namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public class InfoInscrever
    {
        public long refAnoLectivo { get; set; }
        public long refAnoEscolar { get; set; }
    }
}
