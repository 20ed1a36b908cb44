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

        /// <summary>
        /// Todos, como lista de objectos (valores possíveis de um editor de propriedades).
        /// </summary>
        public static System.Collections.Generic.List<object> AllAsGeneric
        {
            get
            {
                NotasPerfilPublicacaoList list = new NotasPerfilPublicacaoList(Sige3AppBase.Database);
                list.SelectAll();
                return list.AsGeneric;
            }
        }
    }
}
