using System;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Documentos
{
    public partial class Documento
    {
        /// <summary>
        /// O documento desfaz valores: um estorno, um documento de tipo de estorno (tipo negativo) ou uma nota de
        /// crédito. As exportações para contabilidade trocam nele o débito e o crédito.
        /// </summary>
        public bool IsTipoExtorno()
        {
            return IsExtorno || (int)TipoDocumentoTipo < 0 || TipoDocumentoTipo == TiposDocumento.NotaCredito;
        }
    }
}
