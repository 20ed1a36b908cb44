/*
 * Declares a bus zone with a Designacao, a refCamara reference, a RedeEscolar flag and an int
 * Ordem.
 */
namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusZona
    {
        long ID { get; set; }
        string Designacao { get; set; }
        long refCamara { get; set; }
        bool RedeEscolar { get; set; }
        int Ordem { get; set; }
        bool Select(long id);
    }
}
