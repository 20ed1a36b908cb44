/*
 * Maps one tblFechoCaixa row to typed properties and back. InitFromReader fills the properties
 * from a reader row by column name. FillParametersInsert and FillParametersUpdate produce the
 * ordered values for writes, and FillProperties and FillTypes list the matching column names and
 * types at the same positions. Concrete subclasses need a parameterless constructor so the list
 * class can create them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblFechoCaixa (cash closings and openings; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblFechoCaixa : DBEntityBase<Sige3Database>
    {
        protected tblFechoCaixa()
        {
        }

        protected tblFechoCaixa(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Key column. It is left out of the insert values and sent first on update. On a new
        /// object it is 0, which makes CanDelete return false.
        /// </summary>
        public long FechoCaixaID { get; set; }
        public DateTime Data { get; set; }
        public int Tipo { get; set; }
        public int Numero { get; set; }
        public long refPlano { get; set; }
        public long refPosto { get; set; }
        public long refOperador { get; set; }
        public string OperadorNome { get; set; }
        public decimal Valor { get; set; }
        public decimal Fundo { get; set; }
        public decimal Saldo { get; set; }
        public string NumeroSafeBag { get; set; }
        public long PC { get; set; }
        /// <summary>
        /// UPD is only read from the reader. It is never sent on insert or update, and
        /// FillProperties does not list it.
        /// </summary>
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return FechoCaixaID; }
            set { FechoCaixaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are found by name through GetOrdinal, so their order in the result set does
            // not matter, but every named column must be present. Only OperadorNome and
            // NumeroSafeBag are checked with IsDBNull; they become null when the column is null.
            FechoCaixaID = dr.GetInt64(dr.GetOrdinal("FechoCaixaID"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Numero = dr.GetInt32(dr.GetOrdinal("Numero"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            refOperador = dr.GetInt64(dr.GetOrdinal("refOperador"));
            OperadorNome = dr.IsDBNull(dr.GetOrdinal("OperadorNome")) ? null : dr.GetString(dr.GetOrdinal("OperadorNome"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            Fundo = dr.GetDecimal(dr.GetOrdinal("Fundo"));
            Saldo = dr.GetDecimal(dr.GetOrdinal("Saldo"));
            NumeroSafeBag = dr.IsDBNull(dr.GetOrdinal("NumeroSafeBag")) ? null : dr.GetString(dr.GetOrdinal("NumeroSafeBag"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // The stored integer is cast straight to Deleteds with no range check.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database on every insert and update, so any
            // value a caller set is replaced before it is sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // These 14 values must line up position by position with FillProperties and FillTypes.
            // Adding a column means changing all three lists together.
            Parameters.Add(Data);
            Parameters.Add(Tipo);
            Parameters.Add(Numero);
            Parameters.Add(refPlano);
            Parameters.Add(refPosto);
            Parameters.Add(refOperador);
            Parameters.Add(OperadorNome);
            Parameters.Add(Valor);
            Parameters.Add(Fundo);
            Parameters.Add(Saldo);
            Parameters.Add(NumeroSafeBag);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, then the 14 insert values, so an update sends 15 values. For ID
            // 42 that is [42, Data, Tipo, …, deleted].
            Parameters.Add(FechoCaixaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Data", "Tipo", "Numero", "refPlano", "refPosto", "refOperador", "OperadorNome", "Valor", "Fundo", "Saldo", "NumeroSafeBag", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Tipo and Numero are int and the three ref columns are long. deleted is typed int,
            // matching the cast in the insert values.
            tipos.AddRange(new[] { typeof(DateTime), typeof(int), typeof(int), typeof(long), typeof(long), typeof(long), typeof(string), typeof(decimal), typeof(decimal), typeof(decimal), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return FechoCaixaID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only rows with a non-zero ID can be deleted.
            return ID != 0;
        }

        public override bool NoError
        {
            // Always true, so ErrorMsg always returns an empty string and no field is validated
            // here.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
