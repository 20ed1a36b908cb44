/*
 * Maps a tblUtilizadorDocumentoIdentificacao row, a document number with a type reference and a
 * user reference, between a reader and ordered parameter lists for a Sige3Database. It also
 * implements ItblUtilizadorDocumentoIdentificacao. Writes send six values after PC and USR are
 * refreshed from the Database, and updates put the key in front. FillProperties and FillTypes
 * describe those values in insert order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorDocumentoIdentificacao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorDocumentoIdentificacao : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblUtilizadorDocumentoIdentificacao
    {
        protected tblUtilizadorDocumentoIdentificacao()
        {
        }

        protected tblUtilizadorDocumentoIdentificacao(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Backing field for ID; CanDelete refuses 0.
        /// </summary>
        public long DocumentoID { get; set; }
        public string DocNumero { get; set; }
        public long refTipoDoc { get; set; }
        public long refUtilizador { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DocumentoID; }
            set { DocumentoID = value; }
        }

        /// <summary>
        /// Only DocNumero is checked for DBNull and becomes null; the other columns must hold
        /// values.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoID = dr.GetInt64(dr.GetOrdinal("DocumentoID"));
            DocNumero = dr.IsDBNull(dr.GetOrdinal("DocNumero")) ? null : dr.GetString(dr.GetOrdinal("DocNumero"));
            refTipoDoc = dr.GetInt64(dr.GetOrdinal("refTipoDoc"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are taken from the Database before the six values are added, so earlier
        /// assignments to them are replaced.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(DocNumero);
            Parameters.Add(refTipoDoc);
            Parameters.Add(refUtilizador);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Seven parameters: the key, then the insert list.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(DocumentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "DocNumero", "refTipoDoc", "refUtilizador", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// string for DocNumero, longs for the references and audit ids, and int for deleted.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Shows the key rather than DocNumero, for example "3" for ID 3.
        /// </summary>
        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Requires a non-zero key.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// Always true, and ErrorMsg always returns an empty string.
        /// </summary>
        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
