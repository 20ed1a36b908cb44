/*
 * Typed list of e-mail servers, with a helper that loads every row.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Emails
{
    /// <summary>
    /// Lista dos servidores de e-mail.
    /// </summary>
    [Serializable]
    public class ConfigEmailServerList : tblConfigEmailServerList<ConfigEmailServer>
    {
        public ConfigEmailServerList() : base(Sige3AppBase.Database)
        {
        }

        public ConfigEmailServerList(Sige3Database database) : base(database)
        {
        }

        public static ConfigEmailServerList GetAll()
        {
            // A new list on the default database is filled on every call, so nothing is cached
            // between calls.
            ConfigEmailServerList list = new ConfigEmailServerList();
            list.SelectAll();
            return list;
        }
    }
}
