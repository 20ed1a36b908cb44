/*
 * A classroom of a timetable slot. Sala loads the room by refSala on each read, and setting it
 * stores only the ID. Professores loads the slot's teachers once and caches them on the instance.
 */
using System;
using QuabeLor.Business.Salas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Uma sala de um tempo do horário, com os seus professores.
    /// </summary>
    [Serializable]
    public class HorarioSala : tblHorarioSala
    {
        HorarioSalaProfessorList _professores;

        public HorarioSala() : base(Sige3AppBase.Database)
        {
        }

        public HorarioSala(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new HorarioSalaList(Database);
        }

        public Sala Sala
        {
            get
            {
                Sala s = new Sala(Database);
                // Returns null when refSala is 0 or no room with that ID is found. A fresh Sala is
                // built and queried on every read.
                return refSala != 0 && s.Select(refSala) ? s : null;
            }
            // Setting null stores 0, which the getter treats as no room.
            set { refSala = value == null ? 0 : value.ID; }
        }

        public string SalaNome
        {
            get { Sala s = Sala; return s == null ? "" : s.Nome; }
        }

        /// <summary>
        /// Os professores desta sala do tempo.
        /// </summary>
        public HorarioSalaProfessorList Professores
        {
            get
            {
                // Loaded once per instance, so later database changes aren't seen through this
                // object.
                if (_professores == null)
                {
                    _professores = new HorarioSalaProfessorList(Database);
                    // A row not yet saved (ID 0) gets an empty list instead of a query.
                    if (ID != 0)
                        _professores.SelectRowByHorarioSala(ID);
                }
                return _professores;
            }
        }
    }
}
