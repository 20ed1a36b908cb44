/*
 * Maps a tblBUtilizadorTerminalInfo row to an object and back. The row pairs refTerminal with
 * refUtilizador and carries the counts NumDedos, NumCartoes and NumCaras plus Enviado and Obs.
 * InitFromReader reads each column by name, and only Obs is checked for DBNull.
 * FillParametersInsert yields ten values in the order of FillProperties and FillTypes, and
 * FillParametersUpdate prefixes BUtilizadorTerminalInfoID. PC and USR are replaced from the
 * database object on every write, and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBUtilizadorTerminalInfo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBUtilizadorTerminalInfo : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// This constructor gets no database; tblBUtilizadorTerminalInfoList supplies it through
        /// CreateDatabase.
        /// </summary>
        protected tblBUtilizadorTerminalInfo()
        {
        }

        protected tblBUtilizadorTerminalInfo(Sige3Database database) : base(database)
        {
        }

        public long BUtilizadorTerminalInfoID { get; set; }
        public long refTerminal { get; set; }
        public long refUtilizador { get; set; }
        public int NumDedos { get; set; }
        public int NumCartoes { get; set; }
        public int NumCaras { get; set; }
        public int Enviado { get; set; }
        public string Obs { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes BUtilizadorTerminalInfoID.
        /// </summary>
        public override long ID
        {
            get { return BUtilizadorTerminalInfoID; }
            set { BUtilizadorTerminalInfoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BUtilizadorTerminalInfoID = dr.GetInt64(dr.GetOrdinal("BUtilizadorTerminalInfoID"));
            refTerminal = dr.GetInt64(dr.GetOrdinal("refTerminal"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            NumDedos = dr.GetInt32(dr.GetOrdinal("NumDedos"));
            NumCartoes = dr.GetInt32(dr.GetOrdinal("NumCartoes"));
            NumCaras = dr.GetInt32(dr.GetOrdinal("NumCaras"));
            Enviado = dr.GetInt32(dr.GetOrdinal("Enviado"));
            // A DBNull Obs becomes null; every other column here is read with a typed getter and
            // no null check.
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            // The cast accepts any int, including ones that are not defined Deleteds members.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Assigned before the values are added, so the entity itself ends up holding the
            // current PC and USR after a save.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerminal);
            Parameters.Add(refUtilizador);
            Parameters.Add(NumDedos);
            Parameters.Add(NumCartoes);
            Parameters.Add(NumCaras);
            Parameters.Add(Enviado);
            Parameters.Add(Obs);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key first, then the ten insert values, eleven parameters.
            Parameters.Add(BUtilizadorTerminalInfoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // These indexes match FillTypes and FillParametersInsert; for example, index 5 is
            // "Enviado", typeof(int) and Enviado. A new column must go in at the same place in all
            // three lists.
            propriedades.AddRange(new[] { "refTerminal", "refUtilizador", "NumDedos", "NumCartoes", "NumCaras", "Enviado", "Obs", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int), typeof(int), typeof(int), typeof(string), typeof(long), typeof(long), typeof(int) });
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
            // A fresh instance has ID 0 and cannot be deleted.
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
