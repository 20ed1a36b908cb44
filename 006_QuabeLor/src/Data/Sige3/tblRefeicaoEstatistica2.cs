/*
 * Read-only row type for daily meal counts. Each row carries a canteen, a period and a product
 * label, with the booked and consumed totals. InitFromReader fills the fields from a result set.
 * Every write hook is empty, and CanUpdate and CanDelete return false, so these objects can only
 * be loaded and shown.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Números das refeições de um dia (ver tblIva.cs): só de leitura, sem tabela própria; cada linha junta as marcações
    /// de um refeitório, período e produto (refeições marcadas e consumidas).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoEstatistica2 : DBEntityBase<Sige3Database>
    {
        protected tblRefeicaoEstatistica2()
        {
        }

        protected tblRefeicaoEstatistica2(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Refeitorio { get; set; }
        public string Periodo { get; set; }
        public string Produto { get; set; }
        public int Marcadas { get; set; }
        public int Consumidas { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Looks columns up by name, so their order in the result set does not matter. Only the
        /// three text columns are checked for NULL and become null; ID, the two counts and deleted
        /// are read directly.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Refeitorio = dr.IsDBNull(dr.GetOrdinal("Refeitorio")) ? null : dr.GetString(dr.GetOrdinal("Refeitorio"));
            Periodo = dr.IsDBNull(dr.GetOrdinal("Periodo")) ? null : dr.GetString(dr.GetOrdinal("Periodo"));
            Produto = dr.IsDBNull(dr.GetOrdinal("Produto")) ? null : dr.GetString(dr.GetOrdinal("Produto"));
            Marcadas = dr.GetInt32(dr.GetOrdinal("Marcadas"));
            Consumidas = dr.GetInt32(dr.GetOrdinal("Consumidas"));
            // deleted arrives as an int and is converted to Deleteds by a plain cast.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// No parameters, names or types are supplied, which agrees with CanUpdate and CanDelete
        /// both returning false.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
        }

        public override string DisplayName
        {
            // Product label, which is null when the Produto column was NULL.
            get { return Produto; }
        }

        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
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
