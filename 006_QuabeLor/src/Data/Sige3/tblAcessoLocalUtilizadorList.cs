/*
 * List of tblAcessoLocalUtilizador rows. CreateItem attaches the list's database to each new
 * element, and SelectRowByUtilizadorLocal loads the rows for one user and one local through a
 * stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoLocalUtilizador (procedimentos tblAcessoLocalUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoLocalUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoLocalUtilizador, new()
    {
        public tblAcessoLocalUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizadorLocal(long refUtilizador, long refAcessoLocal)
        {
            // The arguments go to LoadFromSP in the order refUtilizador, then refAcessoLocal, so
            // swapping them passes each value into the other's position.
            LoadFromSP("tblAcessoLocalUtilizador_SelectRowByUtilizadorLocal", refUtilizador, refAcessoLocal);
        }
    }
}
