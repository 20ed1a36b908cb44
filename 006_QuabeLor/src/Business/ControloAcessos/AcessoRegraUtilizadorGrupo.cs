using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Regra de acesso atribuída a um grupo de utilizadores.
    /// </summary>
    [Serializable]
    public class AcessoRegraUtilizadorGrupo : tblAcessoRegraUtilizadorGrupo
    {
        public AcessoRegraUtilizadorGrupo()
        {
        }

        public AcessoRegraUtilizadorGrupo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoRegraUtilizadorGrupoList(Database);
        }

        public AcessoRegra Regra
        {
            get { return refAcessoRegra == 0 ? null : AcessoRegra.GetByID(Database, refAcessoRegra); }
        }

        public bool IsValido(DateTime dt)
        {
            return AcessoRegraUtilizador.IsValido(UtilizaValidade, ValidadeInicio, ValidadeFimActiva, ValidadeFim, dt);
        }
    }
}
