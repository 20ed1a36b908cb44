using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Ponto de acesso que pertence a um grupo de pontos.
    /// </summary>
    [Serializable]
    public class AcessoPontoGrupos : tblAcessoPontoGrupos
    {
        public AcessoPontoGrupos()
        {
        }

        public AcessoPontoGrupos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoPontoGruposList(Database);
        }
    }
}
