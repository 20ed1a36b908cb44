/*
 * Maps one tblBusZona row to an entity. InitFromReader fills the properties from a reader by
 * column name. The FillParameters methods turn the properties back into an ordered list of values
 * for writing. FillProperties and FillTypes describe the same written columns in the same order,
 * so the three lists must stay aligned position by position. The ID is read, but it is sent only
 * on update, where it goes ahead of the other values.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusZona (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusZona : DBEntityBase<Sige3Database>
    {
        protected tblBusZona()
        {
        }

        protected tblBusZona(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Designacao { get; set; }
        public long refCamara { get; set; }
        public bool RedeEscolar { get; set; }
        public int Ordem { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Columns are looked up by name, so their order in the result set does not matter. Only
        /// Designacao is checked for NULL. deleted is cast from its stored int, and the cast
        /// accepts even values that are not Deleteds members.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            refCamara = dr.GetInt64(dr.GetOrdinal("refCamara"));
            RedeEscolar = dr.GetBoolean(dr.GetOrdinal("RedeEscolar"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Designacao);
            Parameters.Add(refCamara);
            Parameters.Add(RedeEscolar);
            Parameters.Add(Ordem);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Example: with ID 7 the list becomes 7, Designacao, refCamara, RedeEscolar, Ordem,
        /// (int)deleted. That is six values against the five names from FillProperties.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Designacao", "refCamara", "RedeEscolar", "Ordem", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(bool), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Designacao; }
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
