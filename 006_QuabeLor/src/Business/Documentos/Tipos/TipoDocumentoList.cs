/*
 * List of document types, with a static loader for every row on the application database and an
 * instance loader that leaves out one type by its enum value.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Tipos
{
    [Serializable]
    public class TipoDocumentoList : tblTipoDocumentoList<TipoDocumento>
    {
        public TipoDocumentoList() : base(Sige3AppBase.Database)
        {
        }

        public TipoDocumentoList(Sige3Database database) : base(database)
        {
        }

        public static TipoDocumentoList GetAll()
        {
            TipoDocumentoList l = new TipoDocumentoList(Sige3AppBase.Database);
            // Loads every row into a new list on Sige3AppBase.Database.
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// Os tipos de documento menos os de operações diversas.
        /// </summary>
        public void SelectAllSemOperacoesDiversas()
        {
            // Passes the integer value of OPERACOESDIVERSAS to the stored procedure. Only rows
            // whose stored Tipo equals that number are excluded.
            LoadFromSP("tblTipoDocumento_SelectAllSemTipo", (int)QuabeLor.Types.Enums2.TiposDocumento.OPERACOESDIVERSAS);
        }
    }
}
