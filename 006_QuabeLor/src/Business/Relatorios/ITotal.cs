/*
 * A total line of a group, linked to a group and a font by reference, with a TotaisTipos kind and
 * int mirror, a label, a format string, a field index, an X position and a width.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface ITotal : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        IFonte IFonte { get; }

        string GrupoNome { get; }
        long refFont { get; set; }
        long refGrupo { get; set; }
        QuabeLor.Business.Relatorios.Enums.TotaisTipos Tipo { get; set; }
        int TipoAsInt { get; set; }
        string Designacao { get; set; }
        string Format { get; set; }
        int IndexCampo { get; set; }
        int PosicaoX { get; set; }
        int Tamanho { get; set; }

        TotalBusinessBase GetBusiness();
    }
}
