using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Armazems
{
    /// <summary>
    /// Domínio do Active Directory (Dominio, Caminho, credenciais) cujos utilizadores entram no grupo refUtilizadorGrupo.
    /// </summary>
    [Serializable]
    public class Dominio : tblDominio
    {
        public Dominio() : base(Sige3AppBase.Database)
        {
        }

        public Dominio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DominioList(Database);
        }

        public static Dominio GetByID(long id)
        {
            return new DominioList(Sige3AppBase.Database).GetByID(id);
        }
    }
}
