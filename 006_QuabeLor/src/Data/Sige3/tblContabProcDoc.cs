/*
 * Maps one row of tblContabProcDoc, linking refContabProc to a refDocumento with a Descricao, a
 * decimal Valor and an Ignorado flag. InitFromReader loads it by column name.
 * FillParametersInsert, FillProperties and FillTypes build values, names and types that must match
 * index by index, and FillParametersUpdate puts the key in front. Each write re-stamps PC and USR
 * from Database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblContabProcDoc (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblContabProcDoc : DBEntityBase<Sige3Database>
    {
        protected tblContabProcDoc()
        {
        }

        protected tblContabProcDoc(Sige3Database database) : base(database)
        {
        }

        public long ContabProcDocID { get; set; }
        public long refContabProc { get; set; }
        public long refDocumento { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public bool Ignorado { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ContabProcDocID; }
            set { ContabProcDocID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ContabProcDocID = dr.GetInt64(dr.GetOrdinal("ContabProcDocID"));
            refContabProc = dr.GetInt64(dr.GetOrdinal("refContabProc"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            // Only Descricao is checked for DBNull; Valor, Ignorado and the rest are read with
            // typed getters and expect a value.
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            Ignorado = dr.GetBoolean(dr.GetOrdinal("Ignorado"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten before being added. Eight values go out in all,
            // refContabProc through deleted.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refContabProc);
            Parameters.Add(refDocumento);
            Parameters.Add(Descricao);
            Parameters.Add(Valor);
            Parameters.Add(Ignorado);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Nine entries: ContabProcDocID, then the eight insert values.
            Parameters.Add(ContabProcDocID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Index 3 is "Valor" and index 4 is "Ignorado", matching typeof(decimal) and
            // typeof(bool) in FillTypes.
            propriedades.AddRange(new[] { "refContabProc", "refDocumento", "Descricao", "Valor", "Ignorado", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(decimal), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Descricao, which is null when that column was DBNull.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0, the long default, cannot be deleted.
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
