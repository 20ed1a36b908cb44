using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PortalInformacao
{
    /// <summary>
    /// Localização do portal onde se mostram informações (a de ID 5 é a das notícias da app).
    /// </summary>
    [Serializable]
    public class PortalChaveLocalizacao : tblPortalChaveLocalizacao
    {
        public PortalChaveLocalizacao() : base(Sige3AppBase.Database)
        {
        }

        public PortalChaveLocalizacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PortalChaveLocalizacaoList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
