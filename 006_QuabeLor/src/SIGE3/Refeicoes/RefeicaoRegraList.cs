/*
 * A list of RefeicaoRegra rows, bound either to a given database or to Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes
{
    [Serializable]
    public class RefeicaoRegraList : tblRefeicaoRegraList<RefeicaoRegra>
    {
        public RefeicaoRegraList() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoRegraList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A static shortcut that creates a list on the given database and fills it through the
        /// inherited instance SelectAll.
        /// </summary>
        public static RefeicaoRegraList SelectAll(Sige3Database database)
        {
            RefeicaoRegraList l = new RefeicaoRegraList(database);
            l.SelectAll();
            return l;
        }
    }
}
