/*
 * Block of rooms whose DisplayName is its Nome and whose Salas property queries the rooms that
 * refer to its ID.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Bloco (edifício ou zona) das salas.
    /// </summary>
    [Serializable]
    public class SalaBloco : tblSalaBloco
    {
        /// <summary>
        /// Calls the base parameterless constructor, so no database is passed from here.
        /// </summary>
        public SalaBloco()
        {
        }

        public SalaBloco(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SalaBlocoList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        /// <summary>
        /// As salas do bloco.
        /// </summary>
        public SalaList Salas
        {
            // Each read runs a new query on this block's Database, so the result reflects the rows
            // at that moment.
            get { var l = new SalaList(Database); l.SelectRowByBloco(ID); return l; }
        }
    }
}
