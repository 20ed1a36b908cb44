/*
 * Document type entity that shows the stored integer columns Tipo and TerceiroTipo as the enums
 * TiposDocumento and TerceiroTipos. It hides the base properties with new. Code holding a
 * tblTipoDocumento reference still sees the raw integers, while code holding a TipoDocumento sees
 * the enums. The type also loads its series on demand and offers a lookup by id on the application
 * database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Documentos.Tipos
{
    /// <summary>
    /// Tipo de documento (factura, recibo, nota de crédito...); Tipo guarda o valor de TiposDocumento.
    /// </summary>
    [Serializable]
    public class TipoDocumento : tblTipoDocumento
    {
        public TipoDocumento() : base(Sige3AppBase.Database)
        {
        }

        public TipoDocumento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TipoDocumentoList(Database);
        }

        public new TiposDocumento Tipo
        {
            // A plain cast: a stored number with no matching enum member comes back as that number
            // and does not throw.
            get { return (TiposDocumento)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        /// <summary>
        /// The raw stored integer, for callers that need the number instead of the enum, for
        /// example in comparisons or bindings.
        /// </summary>
        public int TipoAsInt
        {
            get { return base.Tipo; }
        }

        public new TerceiroTipos TerceiroTipo
        {
            // Same cast rule as Tipo: writes store the enum's integer value, and reads cast it
            // back without checking the value.
            get { return (TerceiroTipos)base.TerceiroTipo; }
            set { base.TerceiroTipo = (int)value; }
        }

        /// <summary>As séries do tipo de documento.</summary>
        public TipoDocumentoSerieList Series
        {
            get
            {
                TipoDocumentoSerieList l = new TipoDocumentoSerieList(Database);
                // A type not yet saved (ID 0) gets an empty list; otherwise the series are queried
                // again on each read.
                if (ID != 0) l.SelectRowByTipoDocumento(ID);
                return l;
            }
        }

        public TiposDocumento TipoDocumentoTipo
        {
            // Reads through the enum-typed Tipo above, so it returns the same value under another
            // name.
            get { return Tipo; }
        }

        public static TipoDocumento GetByID(long id)
        {
            TipoDocumento t = new TipoDocumento(Sige3AppBase.Database);
            // Returns null when no row matches the id; it always queries Sige3AppBase.Database.
            return t.Select(id) ? t : null;
        }
    }
}
