/*
 * Loads corPosto entities by one of four lookups: IP, Nome, refEstablecimento or refAcessoPonto.
 * Each forwards a procedure name and a single argument to LoadFromSP, and CreateItem binds every
 * new T to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corPosto (procedimentos corPosto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corPostoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorPostoList where T : corPosto, new()
    {
        public corPostoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The string lookups pass IP or Nome exactly as given, including null.
        /// </summary>
        public void SelectRowByIP(string IP)
        {
            LoadFromSP("corPosto_SelectRowByIP", IP);
        }

        public void SelectRowByNome(string Nome)
        {
            LoadFromSP("corPosto_SelectRowByNome", Nome);
        }

        public void SelectByEstablecimento(long refEstablecimento)
        {
            LoadFromSP("corPosto_SelectByEstablecimento", refEstablecimento);
        }

        /// <summary>
        /// refAcessoPonto is not a corPosto column; corPostoHardware holds it, and this procedure
        /// receives only that key.
        /// </summary>
        public void SelectByAcessoPonto(long refAcessoPonto)
        {
            LoadFromSP("corPosto_SelectByAcessoPonto", refAcessoPonto);
        }
    }
}
