/*
 * Maps one tblBFingerPrint row, a binary FingerPrint value tied to refTerminalTransfer, between a
 * data reader and ordered parameter lists. Reads go by column name. Writes stamp PC and USR from
 * Database, then emit five values in the order FillProperties names them and FillTypes types them.
 * For updates, the key is added first.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBFingerPrint (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBFingerPrint : DBEntityBase<Sige3Database>
    {
        protected tblBFingerPrint()
        {
        }

        protected tblBFingerPrint(Sige3Database database) : base(database)
        {
        }

        public long BFingerPrintID { get; set; }
        public long refTerminalTransfer { get; set; }
        public byte[] FingerPrint { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return BFingerPrintID; }
            set { BFingerPrintID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BFingerPrintID = dr.GetInt64(dr.GetOrdinal("BFingerPrintID"));
            refTerminalTransfer = dr.GetInt64(dr.GetOrdinal("refTerminalTransfer"));
            // The binary column is read with GetValue and cast to byte[]; a NULL column gives a
            // null array instead.
            FingerPrint = dr.IsDBNull(dr.GetOrdinal("FingerPrint")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("FingerPrint"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from Database before being added, so building parameters
            // changes the object.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerminalTransfer);
            // FingerPrint is added as it is and may be null when the row was read from a NULL
            // column.
            Parameters.Add(FingerPrint);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update list: BFingerPrintID first, then the five insert values, six in all.
            Parameters.Add(BFingerPrintID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTerminalTransfer", "FingerPrint", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // typeof(byte[]) sits second, matching FingerPrint's position in FillProperties and in
            // the parameter list.
            tipos.AddRange(new[] { typeof(long), typeof(byte[]), typeof(long), typeof(long), typeof(int) });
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
            // Only rows with a nonzero ID report that they can be deleted; a fresh instance has ID
            // 0.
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
