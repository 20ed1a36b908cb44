/*
 * A link between a user and a class, with its ID and an external ID.
 */
namespace QuabeLor.Business.Turmas.Data
{
    public interface ItblTurmaUtilizador
    {
        long ID { get; set; }
        long refUtilizador { get; set; }
        long refTurma { get; set; }
        string ExternalID { get; set; }
    }
}
