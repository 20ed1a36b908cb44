/*
 * Maps one tblBTerminalInfo2 row to an object and back. InitFromReader copies every column by
 * name. FillParametersInsert and FillParametersUpdate build the values to write, and those values
 * line up by position with the names from FillProperties and the types from FillTypes. The insert
 * list leaves out the key and UPD, and the update list is the same list with BTerminalInfo2ID in
 * front, so the lists must change together. PC and USR are overwritten from the database object on
 * every write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBTerminalInfo2 (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBTerminalInfo2 : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// This constructor gets no database; tblBTerminalInfo2List hands one over afterwards
        /// through CreateDatabase.
        /// </summary>
        protected tblBTerminalInfo2()
        {
        }

        protected tblBTerminalInfo2(Sige3Database database) : base(database)
        {
        }

        public long BTerminalInfo2ID { get; set; }
        public long refTerminal { get; set; }
        public bool Online { get; set; }
        public int Enviado { get; set; }
        public string Obs { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes BTerminalInfo2ID directly, so the two are always the same value.
        /// </summary>
        public override long ID
        {
            get { return BTerminalInfo2ID; }
            set { BTerminalInfo2ID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BTerminalInfo2ID = dr.GetInt64(dr.GetOrdinal("BTerminalInfo2ID"));
            refTerminal = dr.GetInt64(dr.GetOrdinal("refTerminal"));
            Online = dr.GetBoolean(dr.GetOrdinal("Online"));
            Enviado = dr.GetInt32(dr.GetOrdinal("Enviado"));
            // Obs is the only column here checked for DBNull, which becomes null; the other
            // columns use typed getters with no check.
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            // The stored int is cast straight to Deleteds, and C# does not check that the number
            // is a defined member.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Assigned to the entity before being added, so after any insert or update the object
            // holds the current PC and USR instead of the values read.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerminal);
            Parameters.Add(Online);
            Parameters.Add(Enviado);
            Parameters.Add(Obs);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, then the seven insert values, giving eight parameters for an
            // update.
            Parameters.Add(BTerminalInfo2ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Index i here matches index i in FillTypes and in FillParametersInsert; for example,
            // index 3 is "Obs", typeof(string) and the Obs value.
            propriedades.AddRange(new[] { "refTerminal", "Online", "Enviado", "Obs", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(bool), typeof(int), typeof(string), typeof(long), typeof(long), typeof(int) });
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
            // A new instance whose ID was never set or read has the default 0, so it reports that
            // it cannot be deleted.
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
