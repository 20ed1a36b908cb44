using QuabeLor.Data;
using QuabeLor.Types;
namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de IDesenhoGrupo
    /// </summary>
    public interface IDesenhoGrupo : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        /// <summary>
        /// A report grouping level with its business object.
        /// </summary>
        DesenhoGrupoBusinessBase GetBusiness();

    }
}
