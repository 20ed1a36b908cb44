/*
 * Pairs a stored stock-per-warehouse row with its product and warehouse and adds a free-text field
 * for a new stock count. The product and warehouse are looked up again from the stored reference
 * IDs on every read, and setting either one writes back only its ID.
 */
namespace QuabeLor.SIGE3.Gestor.AcertoStock
{
    class ProdutoStockArmazem : Data.Sige3.tblProdutoStockArmazem
    {
        public ProdutoStockArmazem(Data.Sige3.Sige3Database Database) : base(Database)
        {
        }

        public Business.Produtos.Produto Produto
        {
            // Each read calls GetByID again, so ProdutoCodigo and ProdutoDescricao each run their
            // own product lookup.
            get { return Business.Produtos.Produto.GetByID(this.Database, this.refProduto); }
            // A null value throws NullReferenceException here.
            set { this.refProduto = value.ID; }
        }

        public Business.Armazems.Armazem Armazem
        {
            get { return Business.Armazems.Armazem.GetByID(this.refArmazem); }
            set { this.refArmazem = ((Data.DBEntityBase<Data.Sige3.Sige3Database>)value).ID; }
        }

        private string novaContagemStock;

        public string NovaContagemStock
        {
            get { return novaContagemStock; }
            set { novaContagemStock = value; }
        }

        public string ProdutoCodigo
        {
            get { return ((Data.Sige3.tblProduto)this.Produto).Codigo; }
        }

        public string ProdutoDescricao
        {
            get { return ((Data.Sige3.tblProduto)this.Produto).Descricao; }
        }
    }
}
