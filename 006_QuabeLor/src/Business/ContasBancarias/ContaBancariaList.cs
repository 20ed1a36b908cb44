/*
 * List of bank accounts, with a helper that loads every row into a new list.
 */
using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ContasBancarias
{
    /// <summary>
    /// Lista de ContaBancaria.
    /// </summary>
    [Serializable]
    public class ContaBancariaList : tblContaBancariaList<ContaBancaria>
    {
        public ContaBancariaList() : base(Sige3AppBase.Database)
        {
        }

        public ContaBancariaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// This always uses the default database. For another one, use the database constructor and
        /// call SelectAll.
        /// </summary>
        public static ContaBancariaList GetAll()
        {
            var l = new ContaBancariaList();
            l.SelectAll();
            return l;
        }
    }
}
