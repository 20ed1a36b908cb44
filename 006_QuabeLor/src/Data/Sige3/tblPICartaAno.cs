/*
 * Maps one tblPICartaAno row, holding the refPICarta and refAno references, between a data reader
 * and positional parameter lists. Values, names and types are emitted in the same order:
 * refPICarta, refAno, PC, USR, deleted. Updates add PICartaAnoID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPICartaAno (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPICartaAno : DBEntityBase<Sige3Database>
    {
        protected tblPICartaAno()
        {
        }

        protected tblPICartaAno(Sige3Database database) : base(database)
        {
        }

        public long PICartaAnoID { get; set; }
        public long refPICarta { get; set; }
        public long refAno { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PICartaAnoID; }
            set { PICartaAnoID = value; }
        }

        /// <summary>
        /// All columns are read without DBNull checks, and the stored deleted int is cast straight
        /// to Deleteds.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PICartaAnoID = dr.GetInt64(dr.GetOrdinal("PICartaAnoID"));
            refPICarta = dr.GetInt64(dr.GetOrdinal("refPICarta"));
            refAno = dr.GetInt64(dr.GetOrdinal("refAno"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are set from Database.GetPC and Database.GetUSR before they are added,
        /// replacing earlier values; the key and UPD are left out.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPICarta);
            Parameters.Add(refAno);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// This yields 6 entries: PICartaAnoID first, then the 5 insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PICartaAnoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPICarta", "refAno", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Shows the numeric key, for example "0" for an entity that has no ID yet.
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
        /// Returns false while ID is 0.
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
