using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Liga uma regra de acesso a um ponto (ou grupo de pontos) e ao perfil horário em que vale.
    /// </summary>
    [Serializable]
    public class AcessoRegraProfiles : tblAcessoRegraProfiles
    {
        public AcessoRegraProfiles()
        {
        }

        public AcessoRegraProfiles(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoRegraProfilesList(Database);
        }
    }
}
