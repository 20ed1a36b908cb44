using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoStockArmazem (procedimento tblProdutoStockArmazem_SelectByArmazemAndDate); a lista concreta
    /// cria as suas linhas (CreateItem).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoStockArmazemList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoStockArmazem
    {
        protected tblProdutoStockArmazemList(Sige3Database database) : base(database)
        {
        }

        public void SelectByArmazemAndDate(long refArmazem, DateTime data)
        {
            LoadFromSP("tblProdutoStockArmazem_SelectByArmazemAndDate", refArmazem, data);
        }
    }
}
