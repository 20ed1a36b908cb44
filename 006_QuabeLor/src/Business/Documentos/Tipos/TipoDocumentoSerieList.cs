using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Documentos.Tipos
{
    [Serializable]
    public class TipoDocumentoSerieList : tblTipoDocumentoSerieList<TipoDocumentoSerie>
    {
        public TipoDocumentoSerieList() : base(Sige3AppBase.Database)
        {
        }

        public TipoDocumentoSerieList(Sige3Database database) : base(database)
        {
        }

        public static TipoDocumentoSerieList GetAll()
        {
            TipoDocumentoSerieList l = new TipoDocumentoSerieList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// As séries dos tipos de documento do tipo dado; sem tipo (Seleccionar: o das operações a que a configuração das
        /// séries não dá um tipo de documento próprio, como os carregamentos e as vendas), as de todos.
        /// </summary>
        public static TipoDocumentoSerieList GetByTipo(TiposDocumento tipo)
        {
            if (tipo == TiposDocumento.Seleccionar)
                return GetAll();
            TipoDocumentoSerieList l = new TipoDocumentoSerieList(Sige3AppBase.Database);
            l.LoadFromSP("tblTipoDocumentoSerie_SelectRowByTipo", (int)tipo);
            return l;
        }

        /// <summary>
        /// As séries dos tipos de documento do tipo dado, em uso na data dada (as séries não têm datas de validade:
        /// em uso é não apagada).
        /// </summary>
        public void SelectByTipoDocumentoTipoActivo(TiposDocumento tipo, DateTime data)
        {
            LoadFromSP("tblTipoDocumentoSerie_SelectByTipoDocumentoTipoActivo", (int)tipo, data);
        }

        /// <summary>
        /// As séries do tipo de documento dado em uso na data dada (em uso é não apagada).
        /// </summary>
        public void SelectByTipoDocumentoActivo(TipoDocumento tipoDocumento, DateTime data)
        {
            LoadFromSP("tblTipoDocumentoSerie_SelectByTipoDocumentoActivo", tipoDocumento.ID, data);
        }
    }
}
