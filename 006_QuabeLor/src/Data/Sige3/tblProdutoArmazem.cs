/*
 * Maps one row of a per-product, per-warehouse stock summary to an object and never writes it
 * back. InitFromReader fills the fields by column name. The parameter, property and type fillers
 * add nothing, and CanUpdate and CanDelete both return false, so instances only ever come from
 * reading.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// O stock de um produto num armazém (ver tblIva.cs): sem tabela própria, as linhas somam os movimentos de
    /// tblProdutoIO por produto e armazém (db/202_tblProdutoArmazem.sql); só se lêem.
    /// </summary>
    [Serializable]
    public abstract class tblProdutoArmazem : DBEntityBase<Sige3Database>
    {
        protected tblProdutoArmazem()
        {
        }

        protected tblProdutoArmazem(Sige3Database database) : base(database)
        {
        }

        public long ProdutoID { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public long refArmazem { get; set; }
        public string ArmazemNome { get; set; }
        public double Stock { get; set; }
        /// <summary>
        /// Not read from the row, so it keeps its default value in every instance.
        /// </summary>
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is the product id, so two rows for the same product in two warehouses report the same
        /// ID. For example, product 7 in warehouses 1 and 2 gives ID 7 twice, so use ProdutoID
        /// together with refArmazem to tell rows apart.
        /// </summary>
        public override long ID
        {
            get { return ProdutoID; }
            set { ProdutoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoID = dr.GetInt64(dr.GetOrdinal("ProdutoID"));
            // Text columns may be null and then become null. The id and Stock columns are read
            // without a null check.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            refArmazem = dr.GetInt64(dr.GetOrdinal("refArmazem"));
            ArmazemNome = dr.IsDBNull(dr.GetOrdinal("ArmazemNome")) ? null : dr.GetString(dr.GetOrdinal("ArmazemNome"));
            Stock = dr.GetDouble(dr.GetOrdinal("Stock"));
            return true;
        }

        /// <summary>
        /// Left empty, like the property and type fillers, because nothing here is ever written.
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
            // Null when Descricao was null in the row.
            get { return Descricao; }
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
