/*
 * Typed list of SenhaProcessamento rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Senhas
{
    [Serializable]
    public class SenhaProcessamentoList : tblSenhaProcessamentoList<SenhaProcessamento>
    {
        public SenhaProcessamentoList() : base(Sige3AppBase.Database)
        {
        }

        public SenhaProcessamentoList(Sige3Database database) : base(database)
        {
        }
    }
}
