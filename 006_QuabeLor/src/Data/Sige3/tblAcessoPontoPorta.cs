/*
 * Holds one tblAcessoPontoPorta row, a door tied to an access point through refAcessoPonto, and
 * converts it between a reader row and positional parameter lists. InitFromReader reads columns by
 * name. FillParametersInsert, FillProperties and FillTypes describe the seven writable columns in
 * one shared order, and FillParametersUpdate puts the key before them. PC and USR are taken from
 * the attached database whenever parameters are built.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoPontoPorta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoPontoPorta : DBEntityBase<Sige3Database>
    {
        protected tblAcessoPontoPorta()
        {
        }

        protected tblAcessoPontoPorta(Sige3Database database) : base(database)
        {
        }

        public long AcessoPontoPortaID { get; set; }
        public long refAcessoPonto { get; set; }
        public string Nome { get; set; }
        public int Rele { get; set; }
        public int TempoAbertura { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Maps the generic ID onto AcessoPontoPortaID, so setting either one changes both.
        /// </summary>
        public override long ID
        {
            get { return AcessoPontoPortaID; }
            set { AcessoPontoPortaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessoPontoPortaID = dr.GetInt64(dr.GetOrdinal("AcessoPontoPortaID"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            // Nome may come back null. Rele and TempoAbertura are read as 32-bit ints and must not
            // be DBNull.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Rele = dr.GetInt32(dr.GetOrdinal("Rele"));
            TempoAbertura = dr.GetInt32(dr.GetOrdinal("TempoAbertura"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Replaces any caller-set PC and USR with the database's values before queuing them,
            // so the object matches what was written.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refAcessoPonto);
            Parameters.Add(Nome);
            Parameters.Add(Rele);
            Parameters.Add(TempoAbertura);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The resulting list has eight values: the key first, then refAcessoPonto, Nome, Rele,
            // TempoAbertura, PC, USR and deleted.
            Parameters.Add(AcessoPontoPortaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refAcessoPonto", "Nome", "Rele", "TempoAbertura", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Kept index-aligned with FillProperties: entry 1 is string for Nome, and entries 2
            // and 3 are int for Rele and TempoAbertura.
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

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
