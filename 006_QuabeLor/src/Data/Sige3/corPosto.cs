/*
 * Maps one corPosto row between a reader and the parameter lists used for insert and update. ID is
 * an alias for PostoID, so the base class and the row's key always agree. Save parameters are
 * positional: FillParametersInsert, FillProperties and FillTypes must list the same nine fields in
 * the same order, and FillParametersUpdate adds the key in front of them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corPosto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corPosto : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorPosto
    {
        protected corPosto()
        {
        }

        protected corPosto(Sige3Database database) : base(database)
        {
        }

        public string Descricao { get; set; }
        public string IP { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long PostoID { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public long refArmazem { get; set; }
        public long refEstablecimento { get; set; }
        public long refLocal { get; set; }
        public override Deleteds deleted { get; set; }
        int global::QuabeLor.Business.IcorPosto.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// Reads and writes PostoID directly, so setting ID changes the key that
        /// FillParametersUpdate sends first.
        /// </summary>
        public override long ID
        {
            get { return PostoID; }
            set { PostoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Only the three string columns are checked for DBNull, and they become null when it
            // is found. Each of them calls GetOrdinal twice, once for the test and once for the
            // read.
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            IP = dr.IsDBNull(dr.GetOrdinal("IP")) ? null : dr.GetString(dr.GetOrdinal("IP"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            PostoID = dr.GetInt64(dr.GetOrdinal("PostoID"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            refArmazem = dr.GetInt64(dr.GetOrdinal("refArmazem"));
            refEstablecimento = dr.GetInt64(dr.GetOrdinal("refEstablecimento"));
            refLocal = dr.GetInt64(dr.GetOrdinal("refLocal"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from the Database on each save and replace whatever the entity held.
            // Descricao, IP and Nome may be added as null.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Descricao);
            Parameters.Add(IP);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add(refArmazem);
            Parameters.Add(refEstablecimento);
            Parameters.Add(refLocal);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends ten values: PostoID first, then the nine insert values in order.
            Parameters.Add(PostoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Descricao", "IP", "Nome", "PC", "USR", "refArmazem", "refEstablecimento", "refLocal", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Types pair by position with the names above: three strings, five longs, then deleted
            // as int.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns null when the Nome column was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // False for an ID of 0, which is the default for long on a new instance.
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
