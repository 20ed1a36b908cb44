/*
 * A report design element with Tipo, TipoLocal, a refID, PosicaoAntes, its groups and a level from
 * GetNivel.
 */
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Types;
namespace QuabeLor.Business.Relatorios
{
    public interface IDesenho : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        int GetNivel();

        IGrupoList IGrupos { get; }

        DesenhoTipos Tipo { get; set; }

        TipoLocais TipoLocal { get; set; }

        long refID { get; set; }

        bool PosicaoAntes { get; set; }

        DesenhoBusinessBase GetBusiness();

    }
}
