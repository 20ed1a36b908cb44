using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblHorarioSalaProfessor (procedimentos tblHorarioSalaProfessor_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblHorarioSalaProfessorList<T> : DBEntityListBase<T, Sige3Database> where T : tblHorarioSalaProfessor, new()
    {
        public tblHorarioSalaProfessorList(Sige3Database database) : base(database)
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
