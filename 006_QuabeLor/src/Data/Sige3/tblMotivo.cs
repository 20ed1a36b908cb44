/*
 * Maps tblMotivo rows, keyed by MotivoID and linked to a type through refTipo, and exposes them
 * through ItblMotivo. Reading goes by column name. Writing sends ordered values, and
 * FillProperties and FillTypes list their names and types in the same order. Building those values
 * stamps PC and USR from the database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMotivo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMotivo : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblMotivo
    {
        protected tblMotivo()
        {
        }

        protected tblMotivo(Sige3Database database) : base(database)
        {
        }

        public long MotivoID { get; set; }
        public string Nome { get; set; }
        public long refTipo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID forwards to MotivoID, so both always hold the same value.
        /// </summary>
        public override long ID
        {
            get { return MotivoID; }
            set { MotivoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            MotivoID = dr.GetInt64(dr.GetOrdinal("MotivoID"));
            // Only Nome is checked for NULL.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            refTipo = dr.GetInt64(dr.GetOrdinal("refTipo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These assignments change the object itself. Once values have been built, PC and USR
            // hold the database's values rather than the ones loaded from the row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(refTipo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is MotivoID, Nome, refTipo, PC, USR, deleted: six values, against
            // five for an insert.
            Parameters.Add(MotivoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "refTipo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when Nome was NULL in the row.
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
