using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Senhas
{
    [Serializable]
    public class SenhaProcessamentoList : tblSenhaProcessamentoList<SenhaProcessamento>
    {
        public SenhaProcessamentoList(Sige3Database database) : base(database)
        {
        }
    }
}
