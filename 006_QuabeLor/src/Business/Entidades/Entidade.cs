using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Entidades
{
    /// <summary>
    /// Entidade (empresa) que usa o sistema.
    /// </summary>
    [Serializable]
    public class Entidade : corEntidade
    {
        public Entidade() : base(Sige3AppBase.Database)
        {
        }

        public Entidade(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EntidadeList(Database);
        }

        public static Entidade GetByID(long id)
        {
            Entidade ent = new Entidade(Sige3AppBase.Database);
            return ent.Select(id) ? ent : null;
        }
    }
}
