using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoRegraProfilesList : tblAcessoRegraProfilesList<AcessoRegraProfiles>
    {
        public AcessoRegraProfilesList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoRegraProfilesList(Sige3Database database) : base(database)
        {
        }
    }
}
