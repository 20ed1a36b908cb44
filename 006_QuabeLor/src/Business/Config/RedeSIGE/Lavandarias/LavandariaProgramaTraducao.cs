/*
 * A row holding a program's name in one language, bound to the application-wide database unless
 * another is given.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    /// <summary>
    /// Nome de um programa (refPrograma) numa língua (refLinguagem, LCID).
    /// </summary>
    [Serializable]
    public class LavandariaProgramaTraducao : tblLavandariaProgramaTraducao
    {
        public LavandariaProgramaTraducao() : base(Sige3AppBase.Database)
        {
        }

        public LavandariaProgramaTraducao(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets generic data-layer code get a matching list, built on this row's Database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new LavandariaProgramaTraducaoList(Database);
        }
    }
}
