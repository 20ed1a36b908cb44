/*
 * A formatting rule made of a key field name, a filter field name, a format string, a filter
 * string and an integer type.
 */
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Business.Relatorios
{
    public interface IFormatacao : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        string CampoChave { get; set; }
        string CampoFiltro { get; set; }
        string Format{get;set;}
        string Filtro{get;set;}
        int Tipo { get; set; }
    }
}
