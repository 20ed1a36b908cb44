/*
 * A typed list of program translations, with a factory that loads all translations of one program.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    [Serializable]
    public class LavandariaProgramaTraducaoList : tblLavandariaProgramaTraducaoList<LavandariaProgramaTraducao>
    {
        public LavandariaProgramaTraducaoList() : base(Sige3AppBase.Database)
        {
        }

        public LavandariaProgramaTraducaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Uses the program's own Database and selects by programa.ID, so every language row of
        /// that program comes back; a null programa throws.
        /// </summary>
        public static LavandariaProgramaTraducaoList GetByPrograma(LavandariaPrograma programa)
        {
            LavandariaProgramaTraducaoList l = new LavandariaProgramaTraducaoList(programa.Database);
            l.SelectRowByPrograma(programa.ID);
            return l;
        }
    }
}
