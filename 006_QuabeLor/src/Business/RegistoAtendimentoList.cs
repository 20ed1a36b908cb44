/*
 * List of service ticket rows, bound to a given database or to Sige3AppBase.Database, with no
 * queries of its own.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    [Serializable]
    public class RegistoAtendimentoList : tblRegistoAtendimentoList<RegistoAtendimento>
    {
        public RegistoAtendimentoList() : base(Sige3AppBase.Database)
        {
        }

        public RegistoAtendimentoList(Sige3Database database) : base(database)
        {
        }
    }
}
