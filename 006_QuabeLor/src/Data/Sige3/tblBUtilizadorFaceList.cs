/*
 * A typed list of tblBUtilizadorFace entities. It builds each item with the list's database and
 * adds SelectByUtilizador to load the face rows of a single user.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBUtilizadorFace (procedimentos tblBUtilizadorFace_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBUtilizadorFaceList<T> : DBEntityListBase<T, Sige3Database> where T : tblBUtilizadorFace, new()
    {
        public tblBUtilizadorFaceList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The constructor from new() takes no database, so CreateDatabase passes in the list's
            // database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads through the stored procedure tblBUtilizadorFace_SelectByUtilizador, with
        /// refUtilizador as its single argument.
        /// </summary>
        public void SelectByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblBUtilizadorFace_SelectByUtilizador", refUtilizador);
        }
    }
}
