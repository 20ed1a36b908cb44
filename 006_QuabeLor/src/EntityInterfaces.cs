/*
 * Small shared contracts for conversion, error reporting, IDs, external IDs and a MultiBanco
 * client, plus the VersionInfo constant.
 */
namespace QuabeLor
{
    public interface ICanBeConverted
    {
        object Convert();
    }

    public interface IEntityWithErrors
    {
        long ID { get; }
        string ErrorMsg();
        bool NoError { get; }
    }

    public interface IEntityWithID
    {
        long ID { get; }
    }

    public interface IExternalEntity
    {
        string ExternalID { get; set; }
    }

    public interface IMultiBancoClient
    {
        bool Carregamentos();
        bool Pagamentos();
        void AddReferencia(object referencia, long UtilizadorID);
        void DisactivarReferencia(object referencia, long UtilizadorID);
        void UpdateReferenciaDetalhe(object referencia, long UtilizadorID);
        void DisactivarReferenciaDetalhe(object referencia, long UtilizadorID);
    }

    public static class VersionInfo
    {
        /// <summary>
        /// A const is copied into each calling assembly at compile time, so callers built against
        /// an older value keep that value until they are rebuilt.
        /// </summary>
        public const string Versao = "3.1.67.56";
    }
}
