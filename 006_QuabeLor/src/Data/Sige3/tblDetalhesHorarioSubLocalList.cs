/*
 * Keeps a list of tblDetalhesHorarioSubLocal items tied to one Sige3Database.
 * SelectRowByDetalhesHorario loads the sub-locals of one booking through a named procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDetalhesHorarioSubLocal (procedimentos tblDetalhesHorarioSubLocal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDetalhesHorarioSubLocalList<T> : DBEntityListBase<T, Sige3Database> where T : tblDetalhesHorarioSubLocal, new()
    {
        public tblDetalhesHorarioSubLocalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The parameterless constructor gives the item no database, so the list's database is
            // passed in afterwards.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByDetalhesHorario(long refDetalhesHorario)
        {
            // Only the refDetalhesHorario key is passed to LoadFromSP along with the procedure
            // name.
            LoadFromSP("tblDetalhesHorarioSubLocal_SelectRowByDetalhesHorario", refDetalhesHorario);
        }
    }
}
