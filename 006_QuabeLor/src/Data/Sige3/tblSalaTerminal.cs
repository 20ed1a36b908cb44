/*
 * Maps one tblSalaTerminal row, which links a refSala to refMxReader, refEthernet and refCan
 * references, between a data reader and the ordered parameter lists used for insert and update.
 * All columns apart from the key are numeric, so nothing is NULL-mapped on read.
 * FillParametersInsert, FillProperties and FillTypes share one order, and FillParametersUpdate
 * prefixes SalaTerminalID. PC and USR are stamped from Database on each write.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSalaTerminal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSalaTerminal : DBEntityBase<Sige3Database>
    {
        protected tblSalaTerminal()
        {
        }

        protected tblSalaTerminal(Sige3Database database) : base(database)
        {
        }

        public long SalaTerminalID { get; set; }
        public long refSala { get; set; }
        public long refMxReader { get; set; }
        public long refEthernet { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        /// <summary>
        /// refCan is declared after USR, and the write lists place it there too, between USR and
        /// deleted.
        /// </summary>
        public long refCan { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return SalaTerminalID; }
            set { SalaTerminalID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Every column is read with no NULL check, so this code expects all the references to
            // hold numbers.
            SalaTerminalID = dr.GetInt64(dr.GetOrdinal("SalaTerminalID"));
            refSala = dr.GetInt64(dr.GetOrdinal("refSala"));
            refMxReader = dr.GetInt64(dr.GetOrdinal("refMxReader"));
            refEthernet = dr.GetInt64(dr.GetOrdinal("refEthernet"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            refCan = dr.GetInt64(dr.GetOrdinal("refCan"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database on every insert and update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refSala);
            Parameters.Add(refMxReader);
            Parameters.Add(refEthernet);
            Parameters.Add(PC);
            Parameters.Add(USR);
            // refCan comes sixth, after USR and before deleted, matching its position in
            // FillProperties and FillTypes.
            Parameters.Add(refCan);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // SalaTerminalID then the seven insert values: eight parameters.
            Parameters.Add(SalaTerminalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refSala", "refMxReader", "refEthernet", "PC", "USR", "refCan", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Six longs then one int, with the final int standing for deleted, in the same order
            // as the names above.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The terminal has no name column; ID 12 displays as "12".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a row with a nonzero ID can be deleted.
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
