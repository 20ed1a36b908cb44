/*
 * Maps a tblBonificacao row to an object and back. The row holds a code, a description and an
 * Inicio–Fim date range. InitFromReader reads each column by name and turns DBNull text into null.
 * FillParametersInsert builds seven values in the order named by FillProperties and typed by
 * FillTypes, and FillParametersUpdate adds the key in front. PC and USR are refreshed from the
 * database object on every write, and UPD is only read. Nothing here compares Inicio with Fim.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBonificacao (bonus campaigns (points); escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBonificacao : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// This constructor gets no database; a list supplies it later through CreateDatabase.
        /// </summary>
        protected tblBonificacao()
        {
        }

        protected tblBonificacao(Sige3Database database) : base(database)
        {
        }

        public long BonificacaoID { get; set; }
        public string Codigo { get; set; }
        public string Designacao { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes BonificacaoID.
        /// </summary>
        public override long ID
        {
            get { return BonificacaoID; }
            set { BonificacaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BonificacaoID = dr.GetInt64(dr.GetOrdinal("BonificacaoID"));
            // Codigo and Designacao are the only columns checked for DBNull; the dates and numbers
            // are read with typed getters.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Assigned before being added, so a saved object holds the current PC and USR.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Codigo);
            Parameters.Add(Designacao);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key leads, then the seven insert values, eight parameters.
            Parameters.Add(BonificacaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Index-aligned with FillTypes and the insert values; for example, index 2 is
            // "Inicio", typeof(DateTime) and Inicio.
            propriedades.AddRange(new[] { "Codigo", "Designacao", "Inicio", "Fim", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Reads BonificacaoID directly, which is the same value ID returns.
            get { return BonificacaoID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new object with ID 0 reports that it cannot be deleted.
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
