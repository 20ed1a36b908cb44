/*
 * Overrides the item factory so loaded rows become ProdutoStockArmazem objects, and adds a static
 * helper that loads one warehouse's rows for a date from the application-wide database.
 */
using System;

namespace QuabeLor.SIGE3.Gestor.AcertoStock
{
    class ProdutoStockArmazemList : Data.Sige3.tblProdutoStockArmazemList<ProdutoStockArmazem>
    {
        public ProdutoStockArmazemList(Data.Sige3.Sige3Database Database) : base(Database)
        {
        }

        protected override ProdutoStockArmazem CreateItem(Data.Sige3.Sige3Database database)
        {
            return new ProdutoStockArmazem(database);
        }

        /// <summary>
        /// A null armazem throws at armazem.ID before any query runs.
        /// </summary>
        public static ProdutoStockArmazemList SelectByArmazemAndDate(Business.Armazems.Armazem armazem, DateTime data)
        {
            ProdutoStockArmazemList list = new ProdutoStockArmazemList(Sige3.Business.Sige3AppBase.Database);
            list.SelectByArmazemAndDate(armazem.ID, data);
            return list;
        }
    }
}
