using System;
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;

namespace QuabeLor.Business
{
    /// <summary>
    /// As séries configuradas por tipo de operação (MioApplication.SIGE.Params.Serie), guardadas em
    /// tblTipoDocumentoSeriePostoAplicacao.
    /// </summary>
    public class Sige3SerieParameters
    {
        /// <summary>
        /// A série do tipo de operação em vigor na data, para o posto dado (null = o posto actual) e a aplicação actual:
        /// a configuração do posto e da aplicação, senão a do posto, senão a da aplicação, senão a geral (posto e aplicação 0).
        /// Null quando não há série configurada.
        /// </summary>
        public TipoDocumentoSerie GetSerie(DateTime data, TipoConfiguracaoSerie tipo, IComputerBase posto = null)
        {
            if (posto == null && Sige3AppBase.Info != null) posto = Sige3AppBase.Info.Computer;
            long refPosto = posto == null ? 0 : posto.ID;
            long refAplicacao = Sige3AppBase.Info == null || Sige3AppBase.Info.Application == null ? 0 : Sige3AppBase.Info.Application.ID;
            TipoDocumentoSeriePostoAplicacao melhor = null;
            int melhorPeso = -1;
            foreach (TipoDocumentoSeriePostoAplicacao c in TipoDocumentoSeriePostoAplicacaoList.GetByData(data, tipo))
            {
                if ((c.refPosto != 0 && c.refPosto != refPosto) || (c.refAplicacao != 0 && c.refAplicacao != refAplicacao)) continue;
                int peso = (c.refPosto != 0 ? 2 : 0) + (c.refAplicacao != 0 ? 1 : 0);
                if (peso > melhorPeso && c.Serie != null)
                {
                    melhor = c;
                    melhorPeso = peso;
                }
            }
            return melhor == null ? null : melhor.Serie;
        }
    }
}
