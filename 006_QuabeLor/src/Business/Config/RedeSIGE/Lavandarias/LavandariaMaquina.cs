/*
 * A row entity for a laundry machine, bound to the application-wide database unless another is
 * given, which tells the data layer which list type holds it.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    /// <summary>
    /// Máquina (Numero) de uma lavandaria (refLavandaria).
    /// </summary>
    [Serializable]
    public class LavandariaMaquina : tblLavandariaMaquina
    {
        public LavandariaMaquina() : base(Sige3AppBase.Database)
        {
        }

        public LavandariaMaquina(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets generic data-layer code get a matching list, built on this row's Database so it
        /// reads from the same source.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new LavandariaMaquinaList(Database);
        }
    }
}
