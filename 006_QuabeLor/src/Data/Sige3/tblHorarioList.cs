using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblHorario (procedimentos tblHorario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblHorarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblHorario, new()
    {
        public tblHorarioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByExternalID(string ExternalID)
        {
            LoadFromSP("tblHorario_SelectByExternalID", ExternalID);
        }

        public void SelectByTurma(long refTurma)
        {
            LoadFromSP("tblHorario_SelectByTurma", refTurma);
        }

        public void SelectRowByProfessor(long refProfessor)
        {
            LoadFromSP("tblHorario_SelectRowByProfessor", refProfessor);
        }
    }
}
