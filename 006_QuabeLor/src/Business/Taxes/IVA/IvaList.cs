/*
 * List of VAT rates tied to one database. The parameterless constructor uses the application's
 * shared database, SelectByTax hands straight on to the inherited SelectRowByTax, and the static
 * SelectAll builds and fills a new list in one call.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Taxes.IVA
{
    /// <summary>
    /// Lista das taxas de IVA.
    /// </summary>
    [Serializable]
    public class IvaList : tblIvaList<Iva>
    {
        public IvaList() : base(Sige3AppBase.Database)
        {
        }

        public IvaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todas as taxas não apagadas.
        /// </summary>
        public void SelectByTax(double taxa)
        {
            SelectRowByTax(taxa);
        }

        public static IvaList SelectAll(Sige3Database database)
        {
            var list = new IvaList(database);
            // This calls the inherited parameterless instance SelectAll, not this static method;
            // the two differ by their parameters.
            list.SelectAll();
            return list;
        }
    }
}
