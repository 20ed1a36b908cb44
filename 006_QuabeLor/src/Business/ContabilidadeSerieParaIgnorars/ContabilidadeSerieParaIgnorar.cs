/*
 * Entity marking a document series that accounting runs skip. Its display name is the short name
 * of the referenced series, fetched from the series lookup on every read rather than stored.
 */
using System;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ContabilidadeSerieParaIgnorars
{
    /// <summary>
    /// Série de documentos que o processamento contabilístico ignora.
    /// </summary>
    [Serializable]
    public class ContabilidadeSerieParaIgnorar : tblContabilidadeSerieParaIgnorar
    {
        public ContabilidadeSerieParaIgnorar() : base(Sige3AppBase.Database)
        {
        }

        public ContabilidadeSerieParaIgnorar(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ContabilidadeSerieParaIgnorarList(Database);
        }

        /// <summary>
        /// O nome resumido da série ignorada.
        /// </summary>
        public string Nome
        {
            get
            {
                // The lookup runs each time Nome or DisplayName is read. A series that is missing
                // gives an empty name rather than null.
                TipoDocumentoSerie s = TipoDocumentoSerie.GetByID(refTipoDocumentoSerie);
                return s == null ? "" : s.NomeResumido;
            }
        }

        public override string DisplayName
        {
            get { return Nome; }
        }
    }
}
