/*
 * Loads corConfigParam rows into a typed list bound to one Sige3Database, either by Chave alone or
 * by Chave, Posto and Aplicacao, through named procedure calls on the base list.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corConfigParam (procedimentos corConfigParam_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corConfigParamList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorConfigParamList where T : corConfigParam, new()
    {
        public corConfigParamList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The new() constraint means T must be a concrete subclass. new T() can't take the
        /// database, so CreateDatabase attaches the list's database right after construction.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByChave(string Chave)
        {
            LoadFromSP("corConfigParam_SelectByChave", Chave);
        }

        public void SelectByChavePostoAplicacao(string Chave, long Posto, long Aplicacao)
        {
            LoadFromSP("corConfigParam_SelectByChavePostoAplicacao", Chave, Posto, Aplicacao);
        }
    }
}
