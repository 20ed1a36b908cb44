/*
 * Entity for a grade publishing profile, stored through its base class. It names
 * NotasPerfilPublicacaoList as its list type and turns into text as its Nome.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Perfil de publicação das notas de uma turma.
    /// </summary>
    [Serializable]
    public class NotasPerfilPublicacao : tblNotasPerfilPublicacao
    {
        public NotasPerfilPublicacao() : base(Sige3AppBase.Database)
        {
        }

        public NotasPerfilPublicacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new NotasPerfilPublicacaoList(Database);
        }

        public override string ToString()
        {
            // Lets the profile show by its name wherever it is turned into text.
            return Nome;
        }
    }
}
