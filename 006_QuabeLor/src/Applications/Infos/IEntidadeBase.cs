/*
 * A read-only view of an entity: its ID, name, database name and two refPlano references.
 */
namespace QuabeLor.Applications.Infos
{
    public interface IEntidadeBase : IParamValue
    {
        long ID { get; }
        string Nome { get; }
        string DatabaseName { get; }
        long refPlanoContrapartidaPrincipal { get; }
        long refPlanoContrapartida { get; }
    }
}
