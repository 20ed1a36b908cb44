using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Emails
{
    /// <summary>
    /// Servidor SMTP por onde se enviam os e-mails (remetente DE, credenciais, porta, SSL, pedidos de confirmação).
    /// </summary>
    [Serializable]
    public class ConfigEmailServer : tblConfigEmailServer
    {
        public ConfigEmailServer() : base(Sige3AppBase.Database)
        {
        }

        public ConfigEmailServer(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ConfigEmailServerList(Database);
        }
    }
}
