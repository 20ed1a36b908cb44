/*
 * Maps one corPostoHardware row, which carries refPosto, refAcessoPonto, a Porta string, an
 * optional CodigoAtivacao and the InOut, Tipo, IsTerminal and NotLocal settings. Values come in
 * through InitFromReader by column name and go out through FillParametersInsert and
 * FillParametersUpdate by position. Those lists, FillProperties and FillTypes must therefore keep
 * the same eleven-field order. ID forwards to PostoHardwareID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corPostoHardware (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corPostoHardware : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorPostoHardware
    {
        protected corPostoHardware()
        {
        }

        protected corPostoHardware(Sige3Database database) : base(database)
        {
        }

        public int InOut { get; set; }
        public bool IsTerminal { get; set; }
        public bool NotLocal { get; set; }
        public long PC { get; set; }
        public string Porta { get; set; }
        public long PostoHardwareID { get; set; }
        public long refAcessoPonto { get; set; }
        public long refPosto { get; set; }
        public int Tipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public string CodigoAtivacao { get; set; }
        public override Deleteds deleted { get; set; }
        int global::QuabeLor.Business.IcorPostoHardware.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// Lets the base class read and set PostoHardwareID as its key.
        /// </summary>
        public override long ID
        {
            get { return PostoHardwareID; }
            set { PostoHardwareID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // InOut and Tipo are read as raw ints and IsTerminal and NotLocal as booleans, with no
            // null check. Only Porta and CodigoAtivacao accept DBNull.
            InOut = dr.GetInt32(dr.GetOrdinal("InOut"));
            IsTerminal = dr.GetBoolean(dr.GetOrdinal("IsTerminal"));
            NotLocal = dr.GetBoolean(dr.GetOrdinal("NotLocal"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            Porta = dr.IsDBNull(dr.GetOrdinal("Porta")) ? null : dr.GetString(dr.GetOrdinal("Porta"));
            PostoHardwareID = dr.GetInt64(dr.GetOrdinal("PostoHardwareID"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            CodigoAtivacao = dr.IsDBNull(dr.GetOrdinal("CodigoAtivacao")) ? null : dr.GetString(dr.GetOrdinal("CodigoAtivacao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Replaces PC and USR with the Database values on every insert and also on every
            // update, because FillParametersUpdate calls this method too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(InOut);
            // Booleans are added as bool, matching the typeof(bool) entries in FillTypes.
            Parameters.Add(IsTerminal);
            Parameters.Add(NotLocal);
            Parameters.Add(PC);
            Parameters.Add(Porta);
            Parameters.Add(refAcessoPonto);
            Parameters.Add(refPosto);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            // CodigoAtivacao is the tenth value, after USR, so adding a column anywhere before it
            // shifts every later position.
            Parameters.Add(CodigoAtivacao);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Yields twelve values, with PostoHardwareID first, against eleven property names.
            Parameters.Add(PostoHardwareID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "InOut", "IsTerminal", "NotLocal", "PC", "Porta", "refAcessoPonto", "refPosto", "Tipo", "USR", "CodigoAtivacao", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Index by index: InOut int, IsTerminal bool, NotLocal bool, PC long, Porta string,
            // refAcessoPonto long, refPosto long, Tipo int, USR long, CodigoAtivacao string,
            // deleted int.
            tipos.AddRange(new[] { typeof(int), typeof(bool), typeof(bool), typeof(long), typeof(string), typeof(long), typeof(long), typeof(int), typeof(long), typeof(string), typeof(int) });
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
            // A row with PostoHardwareID 0 reports that it cannot be deleted.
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
