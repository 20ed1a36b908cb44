/*
 * Maps one row of tblBusAutocarro: a designation, a posto reference, a registration string, a
 * capacity, notes and a first-registration date. InitFromReader reads every column by name and
 * turns database nulls in the text columns into null strings. The insert and update parameter
 * lists, FillProperties and FillTypes all describe the same seven columns in the same order. The
 * update list adds the key in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusAutocarro (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusAutocarro : DBEntityBase<Sige3Database>
    {
        protected tblBusAutocarro()
        {
        }

        protected tblBusAutocarro(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The key is stored directly in the overridden ID, unlike the bonificação tables, which
        /// forward ID to a named key property.
        /// </summary>
        public override long ID { get; set; }
        public string Designacao { get; set; }
        public long refPosto { get; set; }
        public string Matricula { get; set; }
        public int Lotacao { get; set; }
        public string Observacoes { get; set; }
        public DateTime PrimeiroRegisto { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Designacao, Matricula and Observacoes are the only columns checked for database
            // null. The numeric and date columns are read directly.
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            Matricula = dr.IsDBNull(dr.GetOrdinal("Matricula")) ? null : dr.GetString(dr.GetOrdinal("Matricula"));
            Lotacao = dr.GetInt32(dr.GetOrdinal("Lotacao"));
            Observacoes = dr.IsDBNull(dr.GetOrdinal("Observacoes")) ? null : dr.GetString(dr.GetOrdinal("Observacoes"));
            // PrimeiroRegisto is written back by FillParametersInsert, so the caller must set it
            // before an insert. A new object otherwise sends DateTime's default value.
            PrimeiroRegisto = dr.GetDateTime(dr.GetOrdinal("PrimeiroRegisto"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // There are seven values here, matching FillProperties and FillTypes position by
            // position. Designacao comes first and deleted comes last as an int.
            Parameters.Add(Designacao);
            Parameters.Add(refPosto);
            Parameters.Add(Matricula);
            Parameters.Add(Lotacao);
            Parameters.Add(Observacoes);
            Parameters.Add(PrimeiroRegisto);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first and the seven insert values follow, for eight entries in total.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Designacao", "refPosto", "Matricula", "Lotacao", "Observacoes", "PrimeiroRegisto", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(string), typeof(int), typeof(string), typeof(DateTime), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName returns null when Designacao was null in the row.
            get { return Designacao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A record with ID 0, never saved, cannot be deleted.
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
