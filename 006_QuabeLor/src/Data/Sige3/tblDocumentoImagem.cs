/*
 * Maps a tblDocumentoImagem row, holding text and a binary Foto, to an object and back.
 * InitFromReader reads the columns by name. The insert, name and type lists share one order of
 * five columns, and update puts DocumentoImagemID in front. PC and USR are re-stamped from the
 * Database on every write, and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoImagem (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoImagem : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoImagem()
        {
        }

        protected tblDocumentoImagem(Sige3Database database) : base(database)
        {
        }

        public long DocumentoImagemID { get; set; }
        public string Texto { get; set; }
        /// <summary>
        /// Holds the raw bytes of the column, or null when the column is NULL.
        /// </summary>
        public byte[] Foto { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DocumentoImagemID; }
            set { DocumentoImagemID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoImagemID = dr.GetInt64(dr.GetOrdinal("DocumentoImagemID"));
            Texto = dr.IsDBNull(dr.GetOrdinal("Texto")) ? null : dr.GetString(dr.GetOrdinal("Texto"));
            // The bytes come from GetValue plus a cast rather than a typed getter, so the column
            // must return a byte array.
            Foto = dr.IsDBNull(dr.GetOrdinal("Foto")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("Foto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are assigned before they are added, so the third and fourth values are
            // current.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Texto);
            // Sent as the array itself, or null. FillTypes gives typeof(byte[]) at this second
            // position.
            Parameters.Add(Foto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // DocumentoImagemID 4 gives 4, Texto, Foto, PC, USR, (int)deleted.
            Parameters.Add(DocumentoImagemID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Texto", "Foto", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(byte[]), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the id as text, "0" before the row has one.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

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
