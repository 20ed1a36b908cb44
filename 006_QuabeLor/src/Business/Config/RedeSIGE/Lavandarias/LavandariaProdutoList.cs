/*
 * A typed list of LavandariaProduto rows, with a factory that loads the programs of one machine.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    [Serializable]
    public class LavandariaProdutoList : tblLavandariaProdutoList<LavandariaProduto>
    {
        public LavandariaProdutoList() : base(Sige3AppBase.Database)
        {
        }

        public LavandariaProdutoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds the list on the machine's own Database and fills it with the rows for maquina.ID;
        /// a null maquina throws on the first member access.
        /// </summary>
        public static LavandariaProdutoList GetByMaquina(LavandariaMaquina maquina)
        {
            LavandariaProdutoList l = new LavandariaProdutoList(maquina.Database);
            l.SelectRowByLavandariaMaquina(maquina.ID);
            return l;
        }
    }
}
