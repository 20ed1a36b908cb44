using QuabeLor.Types;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Estado dos tickets a listar: os por liquidar, os liquidados ou todos.
    /// </summary>
    public enum DocumentoTicketFiltro
    {
        [FriendlyName("Por liquidar")]
        Pendente,
        [FriendlyName("Liquidado")]
        Liquidado,
        [FriendlyName("Todos")]
        Todos
    }
}
