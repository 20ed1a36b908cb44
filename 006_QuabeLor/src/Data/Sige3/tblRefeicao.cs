/*
 * Maps one row of tblRefeicao onto properties and back into parameter lists for the DBEntityBase
 * machinery. InitFromReader reads by column name, and FillParametersInsert emits 21 values.
 * FillParametersUpdate puts RefeicaoID in front of those values, and FillProperties and FillTypes
 * name and type the 21 in the same order. IsMulta is a bool in memory but travels as an integer in
 * both directions. PC and USR come from the Database on every write, while UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicao : DBEntityBase<Sige3Database>
    {
        protected tblRefeicao()
        {
        }

        protected tblRefeicao(Sige3Database database) : base(database)
        {
        }

        public long RefeicaoID { get; set; }
        public long refUtilizador { get; set; }
        public DateTime DataRefeicao { get; set; }
        public long refTurma { get; set; }
        public long refEscalao { get; set; }
        public long refEstabelecimento { get; set; }
        public long refAnoLectivo { get; set; }
        public long refRefeitorio { get; set; }
        public long refPeriodo { get; set; }
        public long refProduto { get; set; }
        public int RefeicoesMarcadas { get; set; }
        public int RefeicoesConsumidas { get; set; }
        public int RefeicoesAnuladas { get; set; }
        public decimal CustoRefeicao { get; set; }
        public bool IsMulta { get; set; }
        public decimal ValorMulta { get; set; }
        public long refUtilizadorClasse { get; set; }
        public long IndetificadorRefeicao { get; set; }
        public long refCiclo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes RefeicaoID, so setting either one changes both.
        /// </summary>
        public override long ID
        {
            get { return RefeicaoID; }
            set { RefeicaoID = value; }
        }

        /// <summary>
        /// No column in this table is read with an IsDBNull check; every value goes straight to its
        /// typed getter.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RefeicaoID = dr.GetInt64(dr.GetOrdinal("RefeicaoID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            DataRefeicao = dr.GetDateTime(dr.GetOrdinal("DataRefeicao"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refEstabelecimento = dr.GetInt64(dr.GetOrdinal("refEstabelecimento"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            RefeicoesMarcadas = dr.GetInt32(dr.GetOrdinal("RefeicoesMarcadas"));
            RefeicoesConsumidas = dr.GetInt32(dr.GetOrdinal("RefeicoesConsumidas"));
            RefeicoesAnuladas = dr.GetInt32(dr.GetOrdinal("RefeicoesAnuladas"));
            CustoRefeicao = dr.GetDecimal(dr.GetOrdinal("CustoRefeicao"));
            // Any non-zero integer counts as true: a stored 2 reads as true and is written back as
            // 1 by FillParametersInsert.
            IsMulta = dr.GetInt32(dr.GetOrdinal("IsMulta")) != 0;
            ValorMulta = dr.GetDecimal(dr.GetOrdinal("ValorMulta"));
            refUtilizadorClasse = dr.GetInt64(dr.GetOrdinal("refUtilizadorClasse"));
            IndetificadorRefeicao = dr.GetInt64(dr.GetOrdinal("IndetificadorRefeicao"));
            refCiclo = dr.GetInt64(dr.GetOrdinal("refCiclo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The audit values are replaced from the Database just before they join the list, both
            // for inserts and, through FillParametersUpdate, for updates.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(DataRefeicao);
            Parameters.Add(refTurma);
            Parameters.Add(refEscalao);
            Parameters.Add(refEstabelecimento);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(refRefeitorio);
            Parameters.Add(refPeriodo);
            Parameters.Add(refProduto);
            Parameters.Add(RefeicoesMarcadas);
            Parameters.Add(RefeicoesConsumidas);
            Parameters.Add(RefeicoesAnuladas);
            Parameters.Add(CustoRefeicao);
            // The value is converted to 1 or 0 so that it matches the typeof(int) entry at the
            // same position in FillTypes.
            Parameters.Add(IsMulta ? 1 : 0);
            Parameters.Add(ValorMulta);
            Parameters.Add(refUtilizadorClasse);
            Parameters.Add(IndetificadorRefeicao);
            Parameters.Add(refCiclo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends RefeicaoID followed by the 21 insert values, 22 in all; the names
            // list from FillProperties covers only the 21.
            Parameters.Add(RefeicaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The names follow FillParametersInsert one for one, including PC and USR; UPD and
            // RefeicaoID are not among them.
            propriedades.AddRange(new[] { "refUtilizador", "DataRefeicao", "refTurma", "refEscalao", "refEstabelecimento", "refAnoLectivo", "refRefeitorio", "refPeriodo", "refProduto", "RefeicoesMarcadas", "RefeicoesConsumidas", "RefeicoesAnuladas", "CustoRefeicao", "IsMulta", "ValorMulta", "refUtilizadorClasse", "IndetificadorRefeicao", "refCiclo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // IsMulta, the fourteenth entry, is listed as int rather than bool, to match the 1 or
            // 0 that is sent for it.
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(int), typeof(int), typeof(decimal), typeof(int), typeof(decimal), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
            // A new object still has the default ID of 0, so it reports that it cannot be deleted
            // until an ID is assigned.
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
