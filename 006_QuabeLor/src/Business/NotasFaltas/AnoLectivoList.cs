/*
 * A typed list of AnoLectivo rows, with a static helper that returns every school year from a
 * chosen database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista dos anos lectivos.
    /// </summary>
    [Serializable]
    public class AnoLectivoList : tblAnoLectivoList<AnoLectivo>
    {
        public AnoLectivoList() : base(Sige3AppBase.Database)
        {
        }

        public AnoLectivoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates the list on the given database and loads all rows before returning it.
        /// </summary>
        public static AnoLectivoList SelectAll(Sige3Database database)
        {
            AnoLectivoList list = new AnoLectivoList(database);
            list.SelectAll();
            return list;
        }
    }
}
