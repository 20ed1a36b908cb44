/*
 * Typed list of tblAcessoTimeUtilizador rows, loaded through stored procedures by
 * DBEntityListBase. It has one selector, by user.
 */
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoTimeUtilizador (procedimentos tblAcessoTimeUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoTimeUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoTimeUtilizador, new()
    {
        public tblAcessoTimeUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// new T() sets no database, so CreateDatabase gives the item this list's database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes the user key as the only argument of the named procedure.
        /// </summary>
        public void SelectByUtilizador(long refutilizador)
        {
            LoadFromSP("tblAcessoTimeUtilizador_SelectByUtilizador", refutilizador);
        }
    }
}
