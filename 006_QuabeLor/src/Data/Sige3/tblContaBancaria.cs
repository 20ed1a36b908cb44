/*
 * Maps one row of tblContaBancaria, holding Nome, IBAN and a refPlano, to properties and back.
 * InitFromReader reads it by column name. FillParametersInsert, FillProperties and FillTypes give
 * three lists that must match index by index, and FillParametersUpdate adds the key in front. PC
 * and USR are re-read from Database on every write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblContaBancaria (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblContaBancaria : DBEntityBase<Sige3Database>
    {
        protected tblContaBancaria()
        {
        }

        protected tblContaBancaria(Sige3Database database) : base(database)
        {
        }

        public long ContaBancariaID { get; set; }
        public string Nome { get; set; }
        public string IBAN { get; set; }
        public long refPlano { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ContaBancariaID; }
            set { ContaBancariaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ContaBancariaID = dr.GetInt64(dr.GetOrdinal("ContaBancariaID"));
            // Nome and IBAN become null when their column is DBNull; refPlano and the remaining
            // columns expect a value.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            IBAN = dr.IsDBNull(dr.GetOrdinal("IBAN")) ? null : dr.GetString(dr.GetOrdinal("IBAN"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites PC and USR before adding them. The insert list holds six values, Nome
            // through deleted.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(IBAN);
            Parameters.Add(refPlano);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Seven entries: the key, then the insert values in their order.
            Parameters.Add(ContaBancariaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // For example, index 2 is "refPlano", which matches typeof(long) in FillTypes and
            // refPlano in FillParametersInsert.
            propriedades.AddRange(new[] { "Nome", "IBAN", "refPlano", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Nome as it is, so the result is null when the Nome column was DBNull.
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
