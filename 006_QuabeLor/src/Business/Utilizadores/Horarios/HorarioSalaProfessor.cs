/*
 * A teacher assigned to a classroom of a timetable slot, stored as refProfessor, where 0 means
 * none.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Um professor de uma sala de um tempo do horário.
    /// </summary>
    [Serializable]
    public class HorarioSalaProfessor : tblHorarioSalaProfessor
    {
        public HorarioSalaProfessor() : base(Sige3AppBase.Database)
        {
        }

        public HorarioSalaProfessor(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new HorarioSalaProfessorList(Database);
        }

        public Utilizador Professor
        {
            // Queries the user by ID on every read. A value of 0 gives null without a query.
            get { return refProfessor == 0 ? null : Utilizador.GetByID(refProfessor); }
            set { refProfessor = value == null ? 0 : value.ID; }
        }

        public HorarioSalaProfessor Clone()
        {
            // Shallow copy: reference-typed fields stay shared with the original.
            return (HorarioSalaProfessor)MemberwiseClone();
        }

        public string ProfessorNome
        {
            get { Utilizador p = Professor; return p == null ? "" : p.Nome; }
        }
    }
}
