/*
 * Maps a tblREAPRVM row, holding a name and a serial text, to an entity and back. InitFromReader
 * reads Nome and Serial with a DBNull check, turning NULL into null, and reads the other columns
 * directly. FillParametersInsert, FillProperties and FillTypes give the five writable columns in
 * one order, and an update puts REAPRVMID in front. PC and USR are restamped from the database
 * object on each write, while UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblREAPRVM (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblREAPRVM : DBEntityBase<Sige3Database>
    {
        protected tblREAPRVM()
        {
        }

        protected tblREAPRVM(Sige3Database database) : base(database)
        {
        }

        public long REAPRVMID { get; set; }
        public string Nome { get; set; }
        public string Serial { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return REAPRVMID; }
            set { REAPRVMID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            REAPRVMID = dr.GetInt64(dr.GetOrdinal("REAPRVMID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Serial = dr.IsDBNull(dr.GetOrdinal("Serial")) ? null : dr.GetString(dr.GetOrdinal("Serial"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are first overwritten from Database.GetPC() and GetUSR(). Nome, Serial, PC,
        /// USR and deleted must stay in the order of FillProperties and FillTypes.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Serial);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// REAPRVMID goes first, then the five insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(REAPRVMID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Serial", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Nome is the display text and is null when the column was NULL.
        /// </summary>
        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// False while REAPRVMID is still 0, as for a new instance not yet inserted.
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
