/*
 * Entity and list for tblCustomEntidade values, kept in one file. Each can be built on the
 * application-wide database or on a given one, and the entity's GetListInstance hands out the
 * matching list type.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Valor da lista tblCustomEntidade, escolhido nos dados adicionais do utilizador (CustomUtilizador).
    /// </summary>
    [Serializable]
    public class CustomEntidade : tblCustomEntidade
    {
        public CustomEntidade() : base(Sige3AppBase.Database)
        {
        }

        public CustomEntidade(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Returns a list on this entity's own database, not the default one.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new CustomEntidadeList(Database);
        }
    }

    [Serializable]
    public class CustomEntidadeList : tblCustomEntidadeList<CustomEntidade>
    {
        public CustomEntidadeList() : base(Sige3AppBase.Database)
        {
        }

        public CustomEntidadeList(Sige3Database database) : base(database)
        {
        }
    }
}
