/*
 * A class cycle that exposes only a read-write name.
 */
namespace QuabeLor.Business.Turmas.Data
{
    public interface ItblTurmaCiclo
    {
        string Nome { get; set; }
    }
}
