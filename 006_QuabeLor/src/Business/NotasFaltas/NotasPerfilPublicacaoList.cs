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

        /// <summary>
        /// Todos os perfis não apagados, como lista de objectos (para as combos).
        /// </summary>
        public static System.Collections.Generic.List<object> AllAsGeneric
        {
            get { NotasPerfilPublicacaoList l = new NotasPerfilPublicacaoList(); l.SelectAll(); return l.AsGeneric; }
        }

        public NotasPerfilPublicacaoList(Sige3Database database) : base(database)
        {
        }
    }
}
