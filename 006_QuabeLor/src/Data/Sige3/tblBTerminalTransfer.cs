/*
 * Maps a tblBTerminalTransfer row to an object and back, including two enum columns, Tipo and
 * Transferido, that are stored as int. InitFromReader reads every column by name.
 * FillParametersInsert builds fourteen write values in exactly the order named by FillProperties
 * and typed by FillTypes. FillParametersUpdate is the same list with BTerminalTransferID placed
 * first. UPD is only ever read, never written. PC and USR come from the database object on each
 * write and replace whatever was loaded.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBTerminalTransfer (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBTerminalTransfer : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// This constructor gets no database; tblBTerminalTransferList attaches one through
        /// CreateDatabase after construction.
        /// </summary>
        protected tblBTerminalTransfer()
        {
        }

        protected tblBTerminalTransfer(Sige3Database database) : base(database)
        {
        }

        public long BTerminalTransferID { get; set; }
        public long refTerminal { get; set; }
        public long refutilizador { get; set; }
        public long refFeriado { get; set; }
        public global::QuabeLor.Business.Biometria.enums.TransferTipos Tipo { get; set; }
        public bool Prioritario { get; set; }
        public global::QuabeLor.Business.Biometria.BioTransferStatus Transferido { get; set; }
        public DateTime data { get; set; }
        public DateTime df { get; set; }
        public int mascara { get; set; }
        public long IDTerminal { get; set; }
        public string Info { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is a direct alias of BTerminalTransferID.
        /// </summary>
        public override long ID
        {
            get { return BTerminalTransferID; }
            set { BTerminalTransferID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BTerminalTransferID = dr.GetInt64(dr.GetOrdinal("BTerminalTransferID"));
            refTerminal = dr.GetInt64(dr.GetOrdinal("refTerminal"));
            refutilizador = dr.GetInt64(dr.GetOrdinal("refutilizador"));
            refFeriado = dr.GetInt64(dr.GetOrdinal("refFeriado"));
            // Tipo and Transferido are read as int and cast with no range check, so an undefined
            // stored number still yields an enum value.
            Tipo = (global::QuabeLor.Business.Biometria.enums.TransferTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            Prioritario = dr.GetBoolean(dr.GetOrdinal("Prioritario"));
            Transferido = (global::QuabeLor.Business.Biometria.BioTransferStatus)dr.GetInt32(dr.GetOrdinal("Transferido"));
            data = dr.GetDateTime(dr.GetOrdinal("data"));
            df = dr.GetDateTime(dr.GetOrdinal("df"));
            mascara = dr.GetInt32(dr.GetOrdinal("mascara"));
            IDTerminal = dr.GetInt64(dr.GetOrdinal("IDTerminal"));
            // Info is the only column checked for DBNull, which becomes null; all the others are
            // read with typed getters.
            Info = dr.IsDBNull(dr.GetOrdinal("Info")) ? null : dr.GetString(dr.GetOrdinal("Info"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Stamped on the entity before being queued, so a saved object carries the current PC
            // and USR.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerminal);
            Parameters.Add(refutilizador);
            Parameters.Add(refFeriado);
            // Both enums are written as int, which matches the typeof(int) entries at positions 3
            // and 5 of FillTypes.
            Parameters.Add((int)Tipo);
            Parameters.Add(Prioritario);
            Parameters.Add((int)Transferido);
            Parameters.Add(data);
            Parameters.Add(df);
            Parameters.Add(mascara);
            Parameters.Add(IDTerminal);
            Parameters.Add(Info);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, followed by the fourteen insert values, fifteen parameters in
            // all.
            Parameters.Add(BTerminalTransferID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names, types and insert values share indexes; for example, index 6 is "data",
            // typeof(DateTime) and data. Adding a column means editing all three lists at the same
            // position.
            propriedades.AddRange(new[] { "refTerminal", "refutilizador", "refFeriado", "Tipo", "Prioritario", "Transferido", "data", "df", "mascara", "IDTerminal", "Info", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(int), typeof(bool), typeof(int), typeof(DateTime), typeof(DateTime), typeof(int), typeof(long), typeof(string), typeof(long), typeof(long), typeof(int) });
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
            // Returns false while ID is still the default 0, as on a fresh instance.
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
