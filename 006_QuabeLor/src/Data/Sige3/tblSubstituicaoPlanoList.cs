/*
 * Creates tblSubstituicaoPlano items for a list bound to one Sige3Database and adds a load keyed
 * by refPlanoOrigem.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSubstituicaoPlano (procedimentos tblSubstituicaoPlano_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSubstituicaoPlanoList<T> : DBEntityListBase<T, Sige3Database> where T : tblSubstituicaoPlano, new()
    {
        public tblSubstituicaoPlanoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds T empty, then passes it the list's database through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Fills the list through LoadFromSP from the procedure
        /// tblSubstituicaoPlano_SelectRowByOrigem, passing refPlanoOrigem as the single argument.
        /// </summary>
        public void SelectRowByOrigem(long refPlanoOrigem)
        {
            LoadFromSP("tblSubstituicaoPlano_SelectRowByOrigem", refPlanoOrigem);
        }
    }
}
