/*
 * Maps a tblHabilitacaoAcademica row to an object and also exposes it through
 * ItblHabilitacaoAcademica. The base-class deleted is a Deleteds value, while the interface sees
 * it as an int through an explicit implementation that casts both ways. Reads go by column name,
 * and FillParametersInsert, FillProperties and FillTypes share one order of six fields. Updates
 * put the key first, and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblHabilitacaoAcademica (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblHabilitacaoAcademica : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblHabilitacaoAcademica
    {
        protected tblHabilitacaoAcademica()
        {
        }

        protected tblHabilitacaoAcademica(Sige3Database database) : base(database)
        {
        }

        public string designacao { get; set; }
        public long HabilitacaoAcademicaID { get; set; }
        public string ID_DAPP { get; set; }
        public string Ordem { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Reachable only through an ItblHabilitacaoAcademica reference. Setting 1 stores
        /// (Deleteds)1, and reading returns the same int.
        /// </summary>
        int global::QuabeLor.Business.ItblHabilitacaoAcademica.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return HabilitacaoAcademicaID; }
            set { HabilitacaoAcademicaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // The three string columns tolerate DBNull and become null; the numeric and date
            // columns are read with no null check.
            designacao = dr.IsDBNull(dr.GetOrdinal("designacao")) ? null : dr.GetString(dr.GetOrdinal("designacao"));
            HabilitacaoAcademicaID = dr.GetInt64(dr.GetOrdinal("HabilitacaoAcademicaID"));
            ID_DAPP = dr.IsDBNull(dr.GetOrdinal("ID_DAPP")) ? null : dr.GetString(dr.GetOrdinal("ID_DAPP"));
            // Ordem is kept and sent as a string, not a number.
            Ordem = dr.IsDBNull(dr.GetOrdinal("Ordem")) ? null : dr.GetString(dr.GetOrdinal("Ordem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Every save stamps PC and USR from the database object onto this instance before they
            // are added.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(designacao);
            Parameters.Add(ID_DAPP);
            Parameters.Add(Ordem);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Seven parameters: HabilitacaoAcademicaID, then the six insert values.
            Parameters.Add(HabilitacaoAcademicaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "designacao", "ID_DAPP", "Ordem", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Three strings, two longs, then int for the cast deleted, matching FillProperties
            // entry by entry.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key, for example "3" for ID 3, rather than designacao.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // False only for an ID of 0.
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
