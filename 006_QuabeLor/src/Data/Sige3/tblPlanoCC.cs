/*
 * Maps a tblPlanoCC row, a dated Valor with Descricao against refPlano and links to refDocumento,
 * refFechoCaixa and refNavisionExport, to properties and back, and exposes it through ItblPlanoCC.
 * InitFromReader reads columns by name, and FillParametersInsert queues eleven values.
 * FillParametersUpdate prefixes PlanoCCID, and FillProperties and FillTypes describe the eleven
 * values in insert order. Through the interface, deleted is seen as an int rather than as the
 * Deleteds enum.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPlanoCC (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPlanoCC : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblPlanoCC
    {
        protected tblPlanoCC()
        {
        }

        protected tblPlanoCC(Sige3Database database) : base(database)
        {
        }

        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        public bool IsSaldoInicial { get; set; }
        public long PC { get; set; }
        public long PlanoCCID { get; set; }
        public long refDocumento { get; set; }
        public long refFechoCaixa { get; set; }
        public long refNavisionExport { get; set; }
        public long refPlano { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public decimal Valor { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Bridges the interface's int deleted to the enum property. Setting a value through
        /// ItblPlanoCC stores it cast to Deleteds, and reading it back returns the same integer, so
        /// both views share one stored value.
        /// </summary>
        int global::QuabeLor.Business.ItblPlanoCC.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return PlanoCCID; }
            set { PlanoCCID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Only Descricao is checked for NULL. The three ref columns and Valor are read
            // directly with typed getters.
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            IsSaldoInicial = dr.GetBoolean(dr.GetOrdinal("IsSaldoInicial"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            PlanoCCID = dr.GetInt64(dr.GetOrdinal("PlanoCCID"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            refFechoCaixa = dr.GetInt64(dr.GetOrdinal("refFechoCaixa"));
            refNavisionExport = dr.GetInt64(dr.GetOrdinal("refNavisionExport"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from Database, replacing caller values, before eleven values are
            // queued. The ref columns go in the declared order: refDocumento, refFechoCaixa,
            // refNavisionExport, refPlano.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Data);
            Parameters.Add(Descricao);
            Parameters.Add(IsSaldoInicial);
            Parameters.Add(PC);
            Parameters.Add(refDocumento);
            Parameters.Add(refFechoCaixa);
            Parameters.Add(refNavisionExport);
            Parameters.Add(refPlano);
            Parameters.Add(USR);
            Parameters.Add(Valor);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Twelve values: PlanoCCID first, then the insert values.
            Parameters.Add(PlanoCCID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Data", "Descricao", "IsSaldoInicial", "PC", "refDocumento", "refFechoCaixa", "refNavisionExport", "refPlano", "USR", "Valor", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // By position: Data is DateTime, Descricao string and IsSaldoInicial bool, followed by
            // six longs from PC to USR, then Valor as decimal and deleted as int.
            tipos.AddRange(new[] { typeof(DateTime), typeof(string), typeof(bool), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(decimal), typeof(int) });
        }

        public override string DisplayName
        {
            // Descricao may be null, so DisplayName can be null.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while PlanoCCID is 0.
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
