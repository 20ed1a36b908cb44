/*
 * Maps tblMoneySessionEvent rows, each tied to a money session through refMoneySession, and
 * exposes them through ItblMoneySessionEvent. Reading matches columns by name, so the order of the
 * assignments there does not matter. The write side does depend on order: FillParametersInsert,
 * FillProperties and FillTypes list the same eight values in the same sequence. PC and USR are
 * refreshed from the database whenever values are built.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMoneySessionEvent (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMoneySessionEvent : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblMoneySessionEvent
    {
        protected tblMoneySessionEvent()
        {
        }

        protected tblMoneySessionEvent(Sige3Database database) : base(database)
        {
        }

        public string Descricao { get; set; }
        public override long ID { get; set; }
        /// <summary>
        /// Moedas, Notas and Valor are separate decimal columns, and nothing here computes one from
        /// the others.
        /// </summary>
        public decimal Moedas { get; set; }
        public decimal Notas { get; set; }
        public long PC { get; set; }
        public long refMoneySession { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public decimal Valor { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// The interface exposes deleted as an int, and any int cast in becomes a Deleteds value
        /// without a range check.
        /// </summary>
        int global::QuabeLor.Business.ItblMoneySessionEvent.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Descricao is the only column checked for NULL.
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Moedas = dr.GetDecimal(dr.GetOrdinal("Moedas"));
            Notas = dr.GetDecimal(dr.GetOrdinal("Notas"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refMoneySession = dr.GetInt64(dr.GetOrdinal("refMoneySession"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Values go in this order: Descricao, Moedas, Notas, PC, refMoneySession, USR, Valor,
            // deleted. FillTypes pairs them with string, decimal, decimal, long, long, long,
            // decimal, int.
            Parameters.Add(Descricao);
            Parameters.Add(Moedas);
            Parameters.Add(Notas);
            Parameters.Add(PC);
            Parameters.Add(refMoneySession);
            Parameters.Add(USR);
            Parameters.Add(Valor);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update values are ID followed by the eight insert values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Descricao", "Moedas", "Notas", "PC", "refMoneySession", "USR", "Valor", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(decimal), typeof(decimal), typeof(long), typeof(long), typeof(long), typeof(decimal), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the description, which is null when the column was NULL.
            get { return Descricao; }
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
