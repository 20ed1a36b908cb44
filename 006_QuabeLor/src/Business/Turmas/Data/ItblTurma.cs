/*
 * A class record with ID, year name, cycle reference and business object.
 */
namespace QuabeLor.Business.Turmas.Data
{
    public interface ItblTurma
    {
        long ID { get; set; }
        string AnoNome { get; set; }
        long refCiclo { get; set; }

        TurmaBusinessBase GetBusiness();
    }
}
