using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Tipos
{
    /// <summary>
    /// Série de um tipo de documento: os documentos da série são numerados seguidos (1, 2, 3...).
    /// </summary>
    [Serializable]
    public class TipoDocumentoSerie : tblTipoDocumentoSerie
    {
        private TipoDocumento _TipoDocumento;

        public TipoDocumentoSerie() : base(Sige3AppBase.Database)
        {
        }

        public TipoDocumentoSerie(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TipoDocumentoSerieList(Database);
        }

        public static TipoDocumentoSerie GetByID(Sige3Database database, long id)
        {
            TipoDocumentoSerie s = new TipoDocumentoSerie(database);
            return s.Select(id) ? s : null;
        }

        /// <summary>O nome da série (o que as listas e combos mostram dela, como a configuração das séries).</summary>
        public override string ToString()
        {
            return Nome;
        }

        public static TipoDocumentoSerie GetByID(long id)
        {
            TipoDocumentoSerie s = new TipoDocumentoSerie(Sige3AppBase.Database);
            return s.Select(id) ? s : null;
        }

        public TipoDocumento TipoDocumento
        {
            get
            {
                if (_TipoDocumento == null || _TipoDocumento.ID != refTipoDocumento)
                {
                    _TipoDocumento = new TipoDocumento(Database);
                    if (!_TipoDocumento.Select(refTipoDocumento)) _TipoDocumento = null;
                }
                return _TipoDocumento;
            }
            set
            {
                _TipoDocumento = value;
                refTipoDocumento = value == null ? 0 : value.ID;
            }
        }

        /// <summary>
        /// Número seguinte da série: o maior número já dado nos documentos da série mais um.
        /// </summary>
        public int GetNextNum()
        {
            object[] pars = new object[] { TipoDocumentoSerieID };
            object ret = Database.IsInTransaction
                ? db.ExecuteScalar(Database.LocalTransaction, "tblTipoDocumentoSerie_GetNextNum", pars)
                : db.ExecuteScalar("tblTipoDocumentoSerie_GetNextNum", pars);
            return ret == null || ret is DBNull ? 1 : Convert.ToInt32(ret);
        }

        /// <summary>
        /// Código e nome da série, para listas e combos.
        /// </summary>
        public string NomeResumido
        {
            get { return Codigo + " - " + Nome; }
        }

        /// <summary>
        /// Nome do tipo de documento e da série.
        /// </summary>
        public string TipoNomeSerieNome
        {
            get { return TipoDocumento == null ? Nome : TipoDocumento.Nome + " - " + Nome; }
        }

        /// <summary>
        /// O número de cópias que a série imprime: o seu, senão o do tipo de documento (NumeroCopiasDefeito);
        /// 0: o das impressões.
        /// </summary>
        public int GetCopias()
        {
            return Copias != 0 || TipoDocumento == null ? Copias : TipoDocumento.NumeroCopiasDefeito;
        }
    }
}
