/*
 * Maps a tblBUtilizadorFace row to an object and back. The row holds a user's face index, template
 * count, flag, image length and two binary blobs. InitFromReader reads columns by name and turns
 * DBNull blobs into null arrays. FillParametersInsert emits ten values in the order given by
 * FillProperties and FillTypes, and FillParametersUpdate puts the key in front. FaceImageLen is
 * its own column, and nothing here derives it from FaceImageData or the reverse.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBUtilizadorFace (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBUtilizadorFace : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// This constructor gets no database; tblBUtilizadorFaceList attaches one through
        /// CreateDatabase.
        /// </summary>
        protected tblBUtilizadorFace()
        {
        }

        protected tblBUtilizadorFace(Sige3Database database) : base(database)
        {
        }

        public long BUtilizadorFaceID { get; set; }
        public long refUtilizador { get; set; }
        public int FaceIndex { get; set; }
        public int FaceNumOfTemplates { get; set; }
        public int FaceFlag { get; set; }
        public int FaceImageLen { get; set; }
        public byte[] FaceImageData { get; set; }
        public byte[] FaceTemplateData { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias of BUtilizadorFaceID.
        /// </summary>
        public override long ID
        {
            get { return BUtilizadorFaceID; }
            set { BUtilizadorFaceID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BUtilizadorFaceID = dr.GetInt64(dr.GetOrdinal("BUtilizadorFaceID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            FaceIndex = dr.GetInt32(dr.GetOrdinal("FaceIndex"));
            FaceNumOfTemplates = dr.GetInt32(dr.GetOrdinal("FaceNumOfTemplates"));
            FaceFlag = dr.GetInt32(dr.GetOrdinal("FaceFlag"));
            FaceImageLen = dr.GetInt32(dr.GetOrdinal("FaceImageLen"));
            // Blob columns are read with GetValue and cast to byte[]; DBNull gives null, not an
            // empty array.
            FaceImageData = dr.IsDBNull(dr.GetOrdinal("FaceImageData")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("FaceImageData"));
            FaceTemplateData = dr.IsDBNull(dr.GetOrdinal("FaceTemplateData")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("FaceTemplateData"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            // The stored int becomes a Deleteds value without any range check.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Written onto the entity before being queued, so each save leaves the current PC and
            // USR on the object.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(FaceIndex);
            Parameters.Add(FaceNumOfTemplates);
            Parameters.Add(FaceFlag);
            Parameters.Add(FaceImageLen);
            // The blobs go in as byte[] or null, matching the typeof(byte[]) entries at positions
            // 5 and 6 of FillTypes.
            Parameters.Add(FaceImageData);
            Parameters.Add(FaceTemplateData);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key leads, then the ten insert values, eleven parameters in all.
            Parameters.Add(BUtilizadorFaceID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names, types and insert values must stay index-aligned; for example, index 4 is
            // "FaceImageLen", typeof(int) and FaceImageLen.
            propriedades.AddRange(new[] { "refUtilizador", "FaceIndex", "FaceNumOfTemplates", "FaceFlag", "FaceImageLen", "FaceImageData", "FaceTemplateData", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(int), typeof(int), typeof(int), typeof(byte[]), typeof(byte[]), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // False while ID is still the default 0.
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
