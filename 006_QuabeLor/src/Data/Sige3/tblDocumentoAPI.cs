/*
 * Maps a tblDocumentoAPI row to an object and back. InitFromReader reads the columns by name. The
 * insert, name and type lists share one order of ten columns. The update list puts DocumentoAPIID
 * in front of the insert list. PC and USR are refreshed from the Database on every write, and UPD
 * is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoAPI (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoAPI : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoAPI()
        {
        }

        protected tblDocumentoAPI(Sige3Database database) : base(database)
        {
        }

        public long DocumentoAPIID { get; set; }
        public DateTime Data { get; set; }
        public string Nome { get; set; }
        public string Telemovel { get; set; }
        public string Estado { get; set; }
        public DateTime DataEstado { get; set; }
        /// <summary>
        /// Holds whole numbers only: it is read with GetInt64, sent as a long and typed long in
        /// FillTypes.
        /// </summary>
        public long Valor { get; set; }
        public long refDocumento { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DocumentoAPIID; }
            set { DocumentoAPIID = value; }
        }

        /// <summary>
        /// Nome, Telemovel and Estado may be NULL and become null. Data, DataEstado and the numeric
        /// columns must always hold values.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoAPIID = dr.GetInt64(dr.GetOrdinal("DocumentoAPIID"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Telemovel = dr.IsDBNull(dr.GetOrdinal("Telemovel")) ? null : dr.GetString(dr.GetOrdinal("Telemovel"));
            Estado = dr.IsDBNull(dr.GetOrdinal("Estado")) ? null : dr.GetString(dr.GetOrdinal("Estado"));
            DataEstado = dr.GetDateTime(dr.GetOrdinal("DataEstado"));
            Valor = dr.GetInt64(dr.GetOrdinal("Valor"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are set first, so the values added at positions eight and nine are the
            // new ones.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Data);
            Parameters.Add(Nome);
            Parameters.Add(Telemovel);
            Parameters.Add(Estado);
            Parameters.Add(DataEstado);
            Parameters.Add(Valor);
            Parameters.Add(refDocumento);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // DocumentoAPIID 3 gives 3 followed by the ten insert values, eleven in all.
            Parameters.Add(DocumentoAPIID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Same order as the insert values, from Data to deleted. Any column change must be
            // made at the same index here, in FillTypes and in FillParametersInsert.
            propriedades.AddRange(new[] { "Data", "Nome", "Telemovel", "Estado", "DataEstado", "Valor", "refDocumento", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Nome may be null, so DisplayName can be null.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An entity with DocumentoAPIID still 0 cannot be deleted.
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
