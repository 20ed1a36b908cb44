/*
 * Maps one row of tblUtilizadorMarcacaoAutomatica, which ties a user to a product and a period on
 * given days between two dates, onto a Sige3Database entity. Unlike the neighbouring tables, the
 * key column is simply named ID and the class has no PC, USR or UPD, so nothing is stamped on
 * save. InitFromReader reads every column by name with no null checks. FillParametersInsert sends
 * seven values in the order of FillProperties and FillTypes, and updates put ID in front of them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorMarcacaoAutomatica (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorMarcacaoAutomatica : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorMarcacaoAutomatica()
        {
        }

        protected tblUtilizadorMarcacaoAutomatica(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The key is an ordinary auto-property overriding ID, read from the column named ID.
        /// </summary>
        public override long ID { get; set; }
        public long refUtilizador { get; set; }
        public long refProduto { get; set; }
        public long refPeriodo { get; set; }
        /// <summary>
        /// An int column read with GetInt32 and sent as int, matching its entry in FillTypes.
        /// </summary>
        public int DiasSemana { get; set; }
        /// <summary>
        /// DataInicio and DataFim are non-nullable, so both must hold dates in the row; neither
        /// date is compared with the other in this class.
        /// </summary>
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            DiasSemana = dr.GetInt32(dr.GetOrdinal("DiasSemana"));
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The fields are copied as they are; this is the only table in this group with a
            // Database field that stamps nothing on insert.
            Parameters.Add(refUtilizador);
            Parameters.Add(refProduto);
            Parameters.Add(refPeriodo);
            Parameters.Add(DiasSemana);
            Parameters.Add(DataInicio);
            Parameters.Add(DataFim);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Eight arguments for an update: ID, then the seven insert values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Seven names matching the seven types in FillTypes and the seven values in
            // FillParametersInsert, in the same order.
            propriedades.AddRange(new[] { "refUtilizador", "refProduto", "refPeriodo", "DiasSemana", "DataInicio", "DataFim", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(int), typeof(DateTime), typeof(DateTime), typeof(int) });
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
