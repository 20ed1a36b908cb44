using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista de MensagemPermissaoAluno (o ecra usa o primeiro registo).
    /// </summary>
    [Serializable]
    public class MensagemPermissaoAlunoList : tblMensagemPermissaoAlunoList<MensagemPermissaoAluno>
    {
        public MensagemPermissaoAlunoList(Sige3Database database) : base(database)
        {
        }
    }
}
