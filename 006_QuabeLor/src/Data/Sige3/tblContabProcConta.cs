/*
 * Maps one row of tblContabProcConta, linked by refContabProc and refPlano, with Codigo, Nome and
 * decimal Debito and Credito amounts. InitFromReader loads it by column name.
 * FillParametersInsert, FillProperties and FillTypes give three lists in one shared order, and
 * FillParametersUpdate places the key first. PC and USR are taken from Database whenever
 * parameters are built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblContabProcConta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblContabProcConta : DBEntityBase<Sige3Database>
    {
        protected tblContabProcConta()
        {
        }

        protected tblContabProcConta(Sige3Database database) : base(database)
        {
        }

        public long ContabProcContaID { get; set; }
        public long refContabProc { get; set; }
        public long refPlano { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public decimal Debito { get; set; }
        public decimal Credito { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ContabProcContaID; }
            set { ContabProcContaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ContabProcContaID = dr.GetInt64(dr.GetOrdinal("ContabProcContaID"));
            refContabProc = dr.GetInt64(dr.GetOrdinal("refContabProc"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            // Codigo and Nome are the only columns checked for DBNull; they become null in that
            // case.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            // Debito and Credito are read as decimal with no DBNull check, so both columns must
            // hold a value.
            Debito = dr.GetDecimal(dr.GetOrdinal("Debito"));
            Credito = dr.GetDecimal(dr.GetOrdinal("Credito"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Replaces PC and USR before adding them. Nine values go out, refContabProc through
            // deleted.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refContabProc);
            Parameters.Add(refPlano);
            Parameters.Add(Codigo);
            Parameters.Add(Nome);
            Parameters.Add(Debito);
            Parameters.Add(Credito);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Ten entries: ContabProcContaID, then the nine insert values.
            Parameters.Add(ContabProcContaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Index 4 is "Debito" and index 5 is "Credito", both typeof(decimal) in FillTypes;
            // keep all three lists in step when adding a column.
            propriedades.AddRange(new[] { "refContabProc", "refPlano", "Codigo", "Nome", "Debito", "Credito", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(string), typeof(decimal), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when the Nome column was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion requires a non-zero ID; 0 is the long default before a key is assigned.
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
