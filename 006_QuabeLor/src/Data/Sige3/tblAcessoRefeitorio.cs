/*
 * Holds one tblAcessoRefeitorio record, linking refRefeitorio, refutilizador and a data timestamp
 * with refEscalao, refPeriodo, refProduto, refPosto, a Valido flag and an optional Motivo. It
 * converts the record between a reader row and positional parameter lists. InitFromReader fills
 * properties by column name. FillParametersInsert, FillProperties and FillTypes list twelve
 * writable columns in one order, and updates put ID first. PC and USR come from the attached
 * database on each write, while UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoRefeitorio, os acessos aos refeitórios (sem interface ItblX: colunas as que os chamadores escrevem; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoRefeitorio : DBEntityBase<Sige3Database>
    {
        protected tblAcessoRefeitorio()
        {
        }

        protected tblAcessoRefeitorio(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// ID is a plain override here, not an alias of a named key property. The reader fills it
        /// from a column literally called ID.
        /// </summary>
        public override long ID { get; set; }
        public long refRefeitorio { get; set; }
        public long refutilizador { get; set; }
        public DateTime data { get; set; }
        public long refEscalao { get; set; }
        public long refPeriodo { get; set; }
        public long refProduto { get; set; }
        public bool Valido { get; set; }
        public string Motivo { get; set; }
        public long refPosto { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            refutilizador = dr.GetInt64(dr.GetOrdinal("refutilizador"));
            data = dr.GetDateTime(dr.GetOrdinal("data"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            // Valido is read as a boolean. Motivo is the only column that may be DBNull, in which
            // case it becomes null.
            Valido = dr.GetBoolean(dr.GetOrdinal("Valido"));
            Motivo = dr.IsDBNull(dr.GetOrdinal("Motivo")) ? null : dr.GetString(dr.GetOrdinal("Motivo"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Writes the database's PC and USR onto this record before queuing them, overwriting
            // whatever the caller assigned.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refRefeitorio);
            Parameters.Add(refutilizador);
            // data is sent exactly as the caller set it. Unlike UPD, it is a writable column.
            Parameters.Add(data);
            Parameters.Add(refEscalao);
            Parameters.Add(refPeriodo);
            Parameters.Add(refProduto);
            Parameters.Add(Valido);
            Parameters.Add(Motivo);
            Parameters.Add(refPosto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Thirteen values result: ID, then the twelve insert values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refRefeitorio", "refutilizador", "data", "refEscalao", "refPeriodo", "refProduto", "Valido", "Motivo", "refPosto", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Twelve types, aligned index by index with FillProperties and with the insert values.
            // For example, index 2 is DateTime for data and index 6 is bool for Valido.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int) });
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
