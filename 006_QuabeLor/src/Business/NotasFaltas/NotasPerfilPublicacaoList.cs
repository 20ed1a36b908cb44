using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista dos perfis de publicação das notas.
    /// </summary>
    [Serializable]
    public class NotasPerfilPublicacaoList : tblNotasPerfilPublicacaoList<NotasPerfilPublicacao>
    {
        public NotasPerfilPublicacaoList() : base(Sige3AppBase.Database)
        {
        }

        public NotasPerfilPublicacaoList(Sige3Database database) : base(database)
        {
        }
    }
}
