using System;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Refeitorios
{
    /// <summary>
    /// Refeitório (cantina) onde se servem e consomem as refeições.
    /// </summary>
    [Serializable]
    public class Refeitorio : tblRefeitorio, ItblRefeitorio
    {
        public Refeitorio() : base(Sige3AppBase.Database)
        {
        }

        public Refeitorio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeitorioList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        /// <summary>
        /// Uma lista só com este refeitório.
        /// </summary>
        public ItblRefeitorioList GetAsList()
        {
            RefeitorioList list = new RefeitorioList(Database);
            list.Add(this);
            return list;
        }

        /// <summary>
        /// O refeitório com este ID, ou null.
        /// </summary>
        public static Refeitorio Select(Sige3Database database, long id)
        {
            Refeitorio refeitorio = new Refeitorio(database);
            return refeitorio.Select(id) ? refeitorio : null;
        }

        public static Refeitorio GetByID(long id)
        {
            return Select(Sige3AppBase.Database, id);
        }
    }
}
