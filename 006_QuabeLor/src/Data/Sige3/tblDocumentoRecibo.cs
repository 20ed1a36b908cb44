/*
 * Maps a tblDocumentoRecibo row onto an entity that also implements ItblDocumentoRecibo. The row
 * ties refDocumento to refRecibo with a decimal Valor. Reads go by column name. Writes stamp PC
 * and USR from the database and emit values in the same order as FillProperties and FillTypes.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoRecibo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoRecibo : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblDocumentoRecibo
    {
        protected tblDocumentoRecibo()
        {
        }

        protected tblDocumentoRecibo(Sige3Database database) : base(database)
        {
        }

        public long DocumentoReciboID { get; set; }
        public long PC { get; set; }
        public long refDocumento { get; set; }
        public long refRecibo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public decimal Valor { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// This is an explicit interface member. The interface sees deleted as an int, and the
        /// value is cast through Deleteds in both directions. For example, setting 1 here stores
        /// (Deleteds)1 in the same property.
        /// </summary>
        int global::QuabeLor.Business.ItblDocumentoRecibo.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return DocumentoReciboID; }
            set { DocumentoReciboID = value; }
        }

        /// <summary>
        /// Columns are fetched by name. Valor comes back as a decimal, and the others as long,
        /// DateTime or the int behind deleted. The method always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoReciboID = dr.GetInt64(dr.GetOrdinal("DocumentoReciboID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            refRecibo = dr.GetInt64(dr.GetOrdinal("refRecibo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The order is PC, refDocumento, refRecibo, USR, Valor, deleted, matching FillProperties
        /// and FillTypes index for index. PC and USR are refreshed from Database before they are
        /// added. UPD is not sent.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(refDocumento);
            Parameters.Add(refRecibo);
            Parameters.Add(USR);
            Parameters.Add(Valor);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// DocumentoReciboID is put in front of the six insert values, giving seven parameters.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(DocumentoReciboID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "refDocumento", "refRecibo", "USR", "Valor", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(decimal), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Returns false for an unsaved row whose ID is 0.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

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
