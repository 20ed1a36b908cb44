/*
 * Typed list of tblAcessosUtilizador rows bound to one Sige3Database. CreateItem makes each
 * element and binds it to the database; SelectByUtilizador loads the rows for one user through
 * LoadFromSP.
 */
using QuabeLor.Business;
using QuabeLor.Business.TempoIO;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessosUtilizador (procedimentos tblAcessosUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessosUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessosUtilizador, new()
    {
        public tblAcessosUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes the procedure name and the user key to LoadFromSP as its only argument.
        /// </summary>
        public void SelectByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblAcessosUtilizador_SelectByUtilizador", refUtilizador);
        }
    }
}
