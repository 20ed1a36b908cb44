/*
 * Typed list of tblFechoCaixa rows. CreateItem builds each row object with the list's database,
 * and the Select methods load rows through LoadFromSP using either a date range, post and type, or
 * a single plan ID.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFechoCaixa (procedimentos tblFechoCaixa_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFechoCaixaList<T> : DBEntityListBase<T, Sige3Database> where T : tblFechoCaixa, new()
    {
        public tblFechoCaixaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates each row through new() and attaches the list's database so that later writes can
        /// reach GetPC and GetUSR.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByDatasPostoTipo(DateTime Inicio, DateTime Fim, long PostoID, int Tipo)
        {
            // The arguments go in the order Inicio, Fim, PostoID, Tipo. Changing the order passes
            // them to the procedure under the wrong positions.
            LoadFromSP("tblFechoCaixa_SelectRowByDatasPostoTipo", Inicio, Fim, PostoID, Tipo);
        }

        public void SelectRowByPlano(long PlanoID)
        {
            LoadFromSP("tblFechoCaixa_SelectRowByPlano", PlanoID);
        }
    }
}
