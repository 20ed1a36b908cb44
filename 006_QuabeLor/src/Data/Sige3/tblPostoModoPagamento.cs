/*
 * Maps one tblPostoModoPagamento row, which pairs refPosto with refModoPagamento, to an object and
 * back. InitFromReader reads the columns by name. The FillParameters methods build the save
 * arguments, and FillProperties and FillTypes list the same five columns in the same order. PC and
 * USR are stamped from the database on save, and UPD is never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPostoModoPagamento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPostoModoPagamento : DBEntityBase<Sige3Database>
    {
        protected tblPostoModoPagamento()
        {
        }

        protected tblPostoModoPagamento(Sige3Database database) : base(database)
        {
        }

        public long PostoModoPagamentoID { get; set; }
        public long refPosto { get; set; }
        public long refModoPagamento { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PostoModoPagamentoID; }
            set { PostoModoPagamentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PostoModoPagamentoID = dr.GetInt64(dr.GetOrdinal("PostoModoPagamentoID"));
            // Both references are read as Int64 with no DBNull check.
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            refModoPagamento = dr.GetInt64(dr.GetOrdinal("refModoPagamento"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are replaced with the database's current values, so assigning them beforehand
        /// has no effect on what is saved. The order is refPosto, refModoPagamento, PC, USR,
        /// deleted.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPosto);
            Parameters.Add(refModoPagamento);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// With the key in front, an update passes six values, and every insert argument moves up
        /// one place.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PostoModoPagamentoID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// These names stay in step with FillTypes and with the insert arguments; adding a column
        /// means adding it in the same position in all three.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPosto", "refModoPagamento", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The numeric key is used as the display text, for example "0" before saving.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0 blocks deletion.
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
