/*
 * Generic list of tblReferenciaUtilizador rows. CreateItem builds each element with new T() and
 * passes it the database, and SelectByUtilizador fills the list through LoadFromSP with a user
 * reference.
 */
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores.MB;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblReferenciaUtilizador (procedimentos tblReferenciaUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblReferenciaUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblReferenciaUtilizador, new()
    {
        public tblReferenciaUtilizadorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes refUtilizador as the single argument to the
        /// tblReferenciaUtilizador_SelectByUtilizador procedure.
        /// </summary>
        public void SelectByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblReferenciaUtilizador_SelectByUtilizador", refUtilizador);
        }
    }
}
