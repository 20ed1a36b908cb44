using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista de MensagemPermissaoEncarregado (o ecra usa o primeiro registo).
    /// </summary>
    [Serializable]
    public class MensagemPermissaoEncarregadoList : tblMensagemPermissaoEncarregadoList<MensagemPermissaoEncarregado>
    {
        public MensagemPermissaoEncarregadoList(Sige3Database database) : base(database)
        {
        }
    }
}
