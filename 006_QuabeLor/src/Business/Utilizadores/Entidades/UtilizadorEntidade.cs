/*
 * Links a user to an entity and resolves the entity's name for display.
 */
using System;
using QuabeLor.Business.Entidades;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Entidades
{
    /// <summary>
    /// Ligação de um utilizador a uma entidade.
    /// </summary>
    [Serializable]
    public class UtilizadorEntidade : tblUtilizadorEntidade
    {
        public UtilizadorEntidade() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorEntidade(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorEntidadeList(Database);
        }

        public string EntidadeNome
        {
            get
            {
                // A zero reference skips the lookup. Otherwise Select, run on this link's
                // database, reports whether the row exists, and an unfound entity also gives an
                // empty name.
                if (refEntidade == 0) return "";
                Entidade e = new Entidade(Database);
                return e.Select(refEntidade) ? e.Nome : "";
            }
        }
    }
}
