/*
 * Typed list of tblAvencaPeriodicidadeBloco entities bound to a Sige3Database. CreateItem builds
 * each element, and SelectRowByPeriodicidade loads a filtered set.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAvencaPeriodicidadeBloco (procedimentos tblAvencaPeriodicidadeBloco_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAvencaPeriodicidadeBlocoList<T> : DBEntityListBase<T, Sige3Database> where T : tblAvencaPeriodicidadeBloco, new()
    {
        public tblAvencaPeriodicidadeBlocoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Each element is created through the new() constraint and then given this list's
            // database via CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByPeriodicidade(long refAvencaPeriodicidade)
        {
            // Loads through stored procedure tblAvencaPeriodicidadeBloco_SelectRowByPeriodicidade,
            // passing refAvencaPeriodicidade as its only argument.
            LoadFromSP("tblAvencaPeriodicidadeBloco_SelectRowByPeriodicidade", refAvencaPeriodicidade);
        }
    }
}
