/*
 * A zone group holding an id, a name, and comparticipado and school decimal prices.
 */
namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusZonaGrupo
    {
        long ID { get; set; }
        string Nome { get; set; }
        decimal PrecoComparticipado { get; set; }
        decimal PrecoEscola { get; set; }
    }
}
