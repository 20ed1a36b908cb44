/*
 * Typed list of grade publications, with a static loader that fetches the publications of one
 * profile.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    [Serializable]
    public class NotasPublicacaoList : tblNotasPublicacaoList<NotasPublicacao>
    {
        public NotasPublicacaoList() : base(Sige3AppBase.Database)
        {
        }

        public NotasPublicacaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As publicações do perfil, por data.
        /// </summary>
        public static NotasPublicacaoList GetByPerfil(NotasPerfilPublicacao perfil)
        {
            // Built with the parameterless constructor, so it reads from Sige3AppBase.Database.
            // Only perfil.ID is used, so perfil must not be null.
            NotasPublicacaoList list = new NotasPublicacaoList();
            list.SelectRowByPerfil(perfil.ID);
            return list;
        }
    }
}
