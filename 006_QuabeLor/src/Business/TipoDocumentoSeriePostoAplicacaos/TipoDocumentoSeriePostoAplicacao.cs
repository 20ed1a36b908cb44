using System;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos
{
    /// <summary>
    /// A série de documentos de um tipo de operação num posto e numa aplicação (0 = todos), em vigor desde Data
    /// até à configuração seguinte do mesmo tipo, posto e aplicação.
    /// </summary>
    [Serializable]
    public class TipoDocumentoSeriePostoAplicacao : tblTipoDocumentoSeriePostoAplicacao
    {
        private TipoDocumentoSerie _Serie;

        public TipoDocumentoSeriePostoAplicacao() : base(Sige3AppBase.Database)
        {
        }

        public TipoDocumentoSeriePostoAplicacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TipoDocumentoSeriePostoAplicacaoList(Database);
        }

        /// <summary>
        /// Uma configuração guarda-se com a sua série.
        /// </summary>
        public override bool CanUpdate()
        {
            return refTipoDocumentoSerie != 0;
        }

        public override string ErrorMsg()
        {
            return refTipoDocumentoSerie == 0 ? QuabeLor.Strings.MioResources.FaltaConfigurarSerie : "";
        }

        public TipoDocumentoSerie Serie
        {
            get
            {
                if (_Serie == null || _Serie.ID != refTipoDocumentoSerie)
                {
                    _Serie = new TipoDocumentoSerie(Database);
                    if (!_Serie.Select(refTipoDocumentoSerie)) _Serie = null;
                }
                return _Serie;
            }
        }
    }
}
