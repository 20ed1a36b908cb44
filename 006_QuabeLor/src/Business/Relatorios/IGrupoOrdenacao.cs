/*
 * A sort entry that points at a field by refCampo, exposes that field and its name, and holds an
 * ascending or descending GrupoOrdenacaoTipos value with an int mirror.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IGrupoOrdenacao : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {

        bool OrdenarParaBaixo();
        bool OrdenarParaCima();

        long refCampo { get; set; }
        ICampo ICampo { get; }
        string CampoNome { get; }
        QuabeLor.Business.Relatorios.Enums.GrupoOrdenacaoTipos Ordenacao { get; set; }
        int OrdenacaoAsInt { get; set; }

        GrupoOrdenacaoBusinessBase GetBusiness();
    }
}
