using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// O stock de um produto num armazém a uma data (ver tblIva.cs): sem tabela própria, as linhas somam os
    /// movimentos de tblProdutoIO até à data (db/202_tblProdutoStockArmazem.sql); só se lêem.
    /// </summary>
    [Serializable]
    public abstract class tblProdutoStockArmazem : DBEntityBase<Sige3Database>
    {
        protected tblProdutoStockArmazem()
        {
        }

        protected tblProdutoStockArmazem(Sige3Database database) : base(database)
        {
        }

        public long refProduto { get; set; }
        public long refArmazem { get; set; }
        public double Stock { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return refProduto; }
            set { refProduto = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refArmazem = dr.GetInt64(dr.GetOrdinal("refArmazem"));
            Stock = dr.GetDouble(dr.GetOrdinal("Stock"));
            return true;
        }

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

        /// <summary>
        /// As linhas só se lêem pela lista da contagem (ProdutoStockArmazemList); não há lista por omissão.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return null;
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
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
