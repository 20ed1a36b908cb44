using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblHorarioSala (procedimentos tblHorarioSala_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblHorarioSalaList<T> : DBEntityListBase<T, Sige3Database> where T : tblHorarioSala, new()
    {
        public tblHorarioSalaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
