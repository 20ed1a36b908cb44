/*
 * Maps one tblEncomendaScheduleProduto row between the Sige3 database and this object.
 * InitFromReader copies a reader row into the properties, and the Fill methods build matching
 * lists of values, column names and types for writing it back. Insert values leave out the key and
 * UPD. Update values put EncomendaScheduleProdutoID first and then reuse the insert list. PC and
 * USR are overwritten with Database.GetPC() and Database.GetUSR() on every write, so values set by
 * callers do not survive a save.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEncomendaScheduleProduto (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEncomendaScheduleProduto : DBEntityBase<Sige3Database>
    {
        protected tblEncomendaScheduleProduto()
        {
        }

        protected tblEncomendaScheduleProduto(Sige3Database database) : base(database)
        {
        }

        public long EncomendaScheduleProdutoID { get; set; }
        public long refEncomendaSchedule { get; set; }
        public long refProduto { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        /// <summary>
        /// ID and EncomendaScheduleProdutoID share one store, so setting either changes both.
        /// </summary>
        public override long ID
        {
            get { return EncomendaScheduleProdutoID; }
            set { EncomendaScheduleProdutoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            EncomendaScheduleProdutoID = dr.GetInt64(dr.GetOrdinal("EncomendaScheduleProdutoID"));
            // Null references become 0 here, and so do null PC and USR below, so after loading a
            // stored 0 cannot be told apart from a missing value; deleted and UPD are read without
            // a null check.
            refEncomendaSchedule = dr.IsDBNull(dr.GetOrdinal("refEncomendaSchedule")) ? 0 : dr.GetInt64(dr.GetOrdinal("refEncomendaSchedule"));
            refProduto = dr.IsDBNull(dr.GetOrdinal("refProduto")) ? 0 : dr.GetInt64(dr.GetOrdinal("refProduto"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// The order must stay in step with FillProperties and FillTypes: index 2 is deleted as an
        /// int, index 3 is PC and index 4 is USR.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refEncomendaSchedule);
            Parameters.Add(refProduto);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(EncomendaScheduleProdutoID);
            // Update reuses the insert values, so the update list is six items long, with the key
            // at index 0 and PC and USR stamped again.
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refEncomendaSchedule", "refProduto", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            get { return EncomendaScheduleProdutoID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An object that was never loaded or given a key has ID 0, so CanDelete returns false
            // for it.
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
