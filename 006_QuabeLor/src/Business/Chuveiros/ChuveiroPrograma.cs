/*
 * Shower program entity: adds to its table row the constructors, the matching list type and the
 * name that is shown for it.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    /// <summary>
    /// Programa de banho: tempo (minutos) e produto que o paga.
    /// </summary>
    [Serializable]
    public class ChuveiroPrograma : tblChuveiroPrograma
    {
        public ChuveiroPrograma()
        {
        }

        /// <summary>
        /// Binds the row to the given database, which GetListInstance then passes on to the list.
        /// </summary>
        public ChuveiroPrograma(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ChuveiroProgramaList(Database);
        }

        public override string DisplayName
        {
            // The program is shown by its Nome value.
            get { return Nome; }
        }
    }
}
