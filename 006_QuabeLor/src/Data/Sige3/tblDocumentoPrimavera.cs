/*
 * Maps one tblDocumentoPrimavera row onto an entity. InitFromReader copies the columns into
 * properties by name. The Fill methods give the base class the insert and update values, together
 * with parallel lists of column names and types. Every write first stamps PC and USR from the
 * database object. The class is abstract, so the list class creates concrete subclasses.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoPrimavera (padrão em tblIva.cs): os documentos enviados ao Primavera e quando.
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoPrimavera : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoPrimavera()
        {
        }

        protected tblDocumentoPrimavera(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// This is the key column. ID gets and sets this same field, so changing either one changes
        /// both.
        /// </summary>
        public long DocumentoPrimaveraID { get; set; }
        public long refDocumento { get; set; }
        public DateTime UltimaDataEnvioConfirmada { get; set; }
        public DateTime UltimaDataEnvioTemporaria { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return DocumentoPrimaveraID; }
            set { DocumentoPrimaveraID = value; }
        }

        /// <summary>
        /// Each column is found by name through GetOrdinal, so the column order of the result set
        /// doesn't matter. No column here is checked with IsDBNull. The method always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoPrimaveraID = dr.GetInt64(dr.GetOrdinal("DocumentoPrimaveraID"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            UltimaDataEnvioConfirmada = dr.GetDateTime(dr.GetOrdinal("UltimaDataEnvioConfirmada"));
            UltimaDataEnvioTemporaria = dr.GetDateTime(dr.GetOrdinal("UltimaDataEnvioTemporaria"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// PC and USR are overwritten from Database.GetPC() and Database.GetUSR() before they are
        /// added, so values read from the row never survive a write. UPD is never added, so these
        /// methods don't write it.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refDocumento);
            Parameters.Add(UltimaDataEnvioConfirmada);
            Parameters.Add(UltimaDataEnvioTemporaria);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        /// <summary>
        /// Update parameters are the key followed by the insert list: seven values in all, namely
        /// DocumentoPrimaveraID, refDocumento, the two dates, deleted, PC and USR.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(DocumentoPrimaveraID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Names, types and insert values line up position by position, six of each. Adding a
        /// column means editing all three lists in the same order.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumento", "UltimaDataEnvioConfirmada", "UltimaDataEnvioTemporaria", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(DateTime), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            get { return refDocumento.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// An entity whose ID is still 0 reports that it can't be deleted. Any nonzero ID can.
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
