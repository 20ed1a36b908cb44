/*
 * Declares two plain enums: four document kinds and three movement kinds.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace QuabeLor.Partners.F3M
{
    public enum F3MDocumentoTipos { Facturas, NotaCredito, NotaDebito, Recibo }

    public enum TipoMovimento { Normal, Caixa, Banco }
}
