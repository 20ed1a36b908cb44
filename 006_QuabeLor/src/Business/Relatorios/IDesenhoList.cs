/*
 * List of report designs loaded by relatorio, or by Tipo and refID. It is narrowed into a new
 * IDesenhoList by TipoLocal, with an optional group and Antes flag, and measured with getheight.
 */
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;

namespace QuabeLor.Business.Relatorios
{
    public interface IDesenhoList : IDBEntityListBase
    {
        IDesenhoList getByTipoLocal(TipoLocais t, IGrupo g);

        IDesenhoList getByTipoLocal(TipoLocais t);

        IDesenhoList getByTipoLocal(TipoLocais t, IGrupo g, bool Antes);

        int getheight();

        int getheight(int tipo);

        /// <summary>
        /// Incrementaposicao takes a design and a text box and reports a bool.
        /// </summary>
        bool Incrementaposicao(IDesenho d, ICaixaDado cd);

        void SelectbyRelatorio(IRelatorio r);

        void SelectByTiporefID(DesenhoTipos Tipo, long refid);

        DesenhoListBusinessBase GetBusiness();
    }
}
