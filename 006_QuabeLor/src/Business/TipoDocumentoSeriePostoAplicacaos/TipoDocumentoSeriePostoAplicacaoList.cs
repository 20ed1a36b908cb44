using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;

namespace QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos
{
    [Serializable]
    public class TipoDocumentoSeriePostoAplicacaoList : tblTipoDocumentoSeriePostoAplicacaoList<TipoDocumentoSeriePostoAplicacao>
    {
        public TipoDocumentoSeriePostoAplicacaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As configurações do tipo dado em vigor na data: por posto e aplicação, a de Data mais recente não posterior à data.
        /// </summary>
        public static TipoDocumentoSeriePostoAplicacaoList GetByData(DateTime data, TipoConfiguracaoSerie tipo)
        {
            TipoDocumentoSeriePostoAplicacaoList l = new TipoDocumentoSeriePostoAplicacaoList(Sige3AppBase.Database);
            l.LoadFromSP("tblTipoDocumentoSeriePostoAplicacao_SelectRowByData", data, (int)tipo);
            return l;
        }

        /// <summary>
        /// Todas as configurações do tipo dado, em vigor ou não.
        /// </summary>
        public static TipoDocumentoSeriePostoAplicacaoList GetByTipo(TipoConfiguracaoSerie tipo)
        {
            TipoDocumentoSeriePostoAplicacaoList l = new TipoDocumentoSeriePostoAplicacaoList(Sige3AppBase.Database);
            l.LoadFromSP("tblTipoDocumentoSeriePostoAplicacao_SelectRowByTipo", (int)tipo);
            return l;
        }
    }
}
