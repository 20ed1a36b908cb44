/*
 * A font setting for report text: bold, italic and underline flags, an Alinhamento value and an
 * integer letter size, plus its business object.
 */
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Business.Relatorios
{
    public interface IFonte : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        bool Bold{get;set;}
        bool Italico{get;set;}
        bool Sublinhado{get;set;}
        Alinhamento Alinhamento { get; set; }
        int TamanhoLetra { get; set; }

        /// <summary>
        /// ExtendedBusiness to class Fonte.
        /// </summary>
        FonteBusinessBase GetBusiness();
    }
}
