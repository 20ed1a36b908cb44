/*
 * Lists tblPlanoCC items bound to one Sige3Database and exposes them through ItblPlanoCCList. Each
 * SelectRow method names one procedure and forwards its arguments to LoadFromSP without checking
 * them.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPlanoCC (procedimentos tblPlanoCC_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPlanoCCList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblPlanoCCList where T : tblPlanoCC, new()
    {
        public tblPlanoCCList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// These two selections send no arguments; the procedure alone decides which rows come back
        /// and in what order.
        /// </summary>
        public void SelectRowAllCrescente()
        {
            LoadFromSP("tblPlanoCC_SelectRowAllCrescente");
        }

        public void SelectRowAllIniciais()
        {
            LoadFromSP("tblPlanoCC_SelectRowAllIniciais");
        }

        public void SelectRowByDocumento(long ID)
        {
            LoadFromSP("tblPlanoCC_SelectRowByDocumento", ID);
        }

        public void SelectRowByFechoCaixa(long ID)
        {
            LoadFromSP("tblPlanoCC_SelectRowByFechoCaixa", ID);
        }

        public void SelectRowByNavisionExportNullData(DateTime Data)
        {
            LoadFromSP("tblPlanoCC_SelectRowByNavisionExportNullData", Data);
        }

        /// <summary>
        /// Inicio goes before Fim, and nothing here checks that Inicio is not after Fim.
        /// </summary>
        public void SelectRowByPeriodo(DateTime Inicio, DateTime Fim)
        {
            LoadFromSP("tblPlanoCC_SelectRowByPeriodo", Inicio, Fim);
        }

        public void SelectRowByPlano(long ID)
        {
            LoadFromSP("tblPlanoCC_SelectRowByPlano", ID);
        }

        /// <summary>
        /// The arguments go in the order ID, then Data.
        /// </summary>
        public void SelectRowBySemFechoCaixaData(long ID, DateTime Data)
        {
            LoadFromSP("tblPlanoCC_SelectRowBySemFechoCaixaData", ID, Data);
        }
    }
}
