/*
 * Maps one tblFechoMes row to typed properties and back. Each row holds month and cumulative debit
 * and credit totals for a year and month, read by column name in InitFromReader. Its write values
 * come from FillParametersInsert, whose order must match FillProperties and FillTypes.
 * tblFechoMesConta rows refer to it through refFechoMes.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblFechoMes (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblFechoMes : DBEntityBase<Sige3Database>
    {
        protected tblFechoMes()
        {
        }

        protected tblFechoMes(Sige3Database database) : base(database)
        {
        }

        public long FechoMesID { get; set; }
        /// <summary>
        /// Ano and Mes are plain ints; no range check on month or year is done in this class.
        /// </summary>
        public int Ano { get; set; }
        public int Mes { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// The monthly and cumulative totals are just stored and read. This class never derives one
        /// from the other.
        /// </summary>
        public decimal ValorDebitoMes { get; set; }
        public decimal ValorCreditoMes { get; set; }
        public decimal AcumuladoDebito { get; set; }
        public decimal AcumuladoCredito { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return FechoMesID; }
            set { FechoMesID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Every column is found by name. Only Nome is null-checked; it becomes null when the
            // database value is null.
            FechoMesID = dr.GetInt64(dr.GetOrdinal("FechoMesID"));
            Ano = dr.GetInt32(dr.GetOrdinal("Ano"));
            Mes = dr.GetInt32(dr.GetOrdinal("Mes"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            ValorDebitoMes = dr.GetDecimal(dr.GetOrdinal("ValorDebitoMes"));
            ValorCreditoMes = dr.GetDecimal(dr.GetOrdinal("ValorCreditoMes"));
            AcumuladoDebito = dr.GetDecimal(dr.GetOrdinal("AcumuladoDebito"));
            AcumuladoCredito = dr.GetDecimal(dr.GetOrdinal("AcumuladoCredito"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are taken from the database on every insert and update, replacing what
            // the caller set.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // 11 values, positioned to match FillProperties and FillTypes. Moving one here without
            // the other two lists misaligns names, types and values.
            Parameters.Add(Ano);
            Parameters.Add(Mes);
            Parameters.Add(Nome);
            Parameters.Add(Data);
            Parameters.Add(ValorDebitoMes);
            Parameters.Add(ValorCreditoMes);
            Parameters.Add(AcumuladoDebito);
            Parameters.Add(AcumuladoCredito);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, followed by the 11 insert values, for 12 in total; e.g. ID 3
            // gives [3, Ano, Mes, Nome, …, (int)deleted].
            Parameters.Add(FechoMesID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Ano", "Mes", "Nome", "Data", "ValorDebitoMes", "ValorCreditoMes", "AcumuladoDebito", "AcumuladoCredito", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Ano and Mes are int, the four totals decimal, PC and USR long, and deleted int.
            tipos.AddRange(new[] { typeof(int), typeof(int), typeof(string), typeof(DateTime), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Nome as read, so it is null when the Nome column was null.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Unsaved rows (ID 0) are not deletable.
            return ID != 0;
        }

        public override bool NoError
        {
            // Always true; no check is made on the totals or dates.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
