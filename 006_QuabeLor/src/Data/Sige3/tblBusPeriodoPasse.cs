/*
 * Maps one tblBusPeriodoPasse row, with its two prices, the UsaPrecos flag and the period and
 * product keys, to an entity object and back. InitFromReader fills the properties by column name.
 * FillParametersInsert, FillProperties and FillTypes describe the same six columns in the same
 * order, and FillParametersUpdate puts the key in front of the insert list, so these four methods
 * must be changed together.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusPeriodoPasse (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusPeriodoPasse : DBEntityBase<Sige3Database>
    {
        protected tblBusPeriodoPasse()
        {
        }

        protected tblBusPeriodoPasse(Sige3Database database) : base(database)
        {
        }

        public long BusPeriodoPasseID { get; set; }
        public decimal PrecoEscola { get; set; }
        public decimal PrecoComparticipado { get; set; }
        public bool UsaPrecos { get; set; }
        public long refBusPeriodo { get; set; }
        public long refProduto { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// The inherited ID is just BusPeriodoPasseID, so code that works through the base class
        /// reads and sets the table key.
        /// </summary>
        public override long ID
        {
            get { return BusPeriodoPasseID; }
            set { BusPeriodoPasseID = value; }
        }

        /// <summary>
        /// Columns are looked up by name, so their order in the result set does not matter; none of
        /// them is checked for DBNull before it is read.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BusPeriodoPasseID = dr.GetInt64(dr.GetOrdinal("BusPeriodoPasseID"));
            PrecoEscola = dr.GetDecimal(dr.GetOrdinal("PrecoEscola"));
            PrecoComparticipado = dr.GetDecimal(dr.GetOrdinal("PrecoComparticipado"));
            UsaPrecos = dr.GetBoolean(dr.GetOrdinal("UsaPrecos"));
            refBusPeriodo = dr.GetInt64(dr.GetOrdinal("refBusPeriodo"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(PrecoEscola);
            Parameters.Add(PrecoComparticipado);
            Parameters.Add(UsaPrecos);
            Parameters.Add(refBusPeriodo);
            Parameters.Add(refProduto);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update parameters are the key followed by the six insert values, seven in all.
            Parameters.Add(BusPeriodoPasseID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PrecoEscola", "PrecoComparticipado", "UsaPrecos", "refBusPeriodo", "refProduto", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Index i here matches index i in FillProperties and FillParametersInsert; deleted
            // travels as an int in both directions.
            tipos.AddRange(new[] { typeof(decimal), typeof(decimal), typeof(bool), typeof(long), typeof(long), typeof(int) });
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
            // An entity whose ID is still 0, the value a new object starts with, cannot be
            // deleted.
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
