/*
 * Fills a typed list of tblRestricaoAcessoAplicacao rows behind the business interface it
 * implements. CreateItem creates each element and binds it to the list's Sige3Database, and
 * SelectRowByAplicacaoPosto loads the rows matching one Aplicacao and Posto pair through a stored
 * procedure.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRestricaoAcessoAplicacao (procedimentos tblRestricaoAcessoAplicacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRestricaoAcessoAplicacaoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblRestricaoAcessoAplicacaoList where T : tblRestricaoAcessoAplicacao, new()
    {
        public tblRestricaoAcessoAplicacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The two keys go to the procedure in the order given, Aplicacao before Posto, so swapping
        /// the arguments queries a different pair.
        /// </summary>
        public void SelectRowByAplicacaoPosto(long Aplicacao, long Posto)
        {
            LoadFromSP("tblRestricaoAcessoAplicacao_SelectRowByAplicacaoPosto", Aplicacao, Posto);
        }
    }
}
