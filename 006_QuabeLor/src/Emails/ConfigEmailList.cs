/*
 * Typed list of e-mail configurations, with a lookup that returns the first row of a given type.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Emails
{
    [Serializable]
    public class ConfigEmailList : tblConfigEmailList<ConfigEmail>
    {
        public ConfigEmailList() : base(Sige3AppBase.Database)
        {
        }

        public ConfigEmailList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O texto configurado para o tipo, ou null.
        /// </summary>
        public static ConfigEmail GetByTipo(EmailTipos tipo)
        {
            // Each call builds a new list on the default database and queries by the enum's
            // numeric value; with several matches only the first is returned, and with none the
            // result is null.
            ConfigEmailList l = new ConfigEmailList();
            l.SelectRowByTipo((int)tipo);
            return l.Count > 0 ? l[0] : null;
        }
    }
}
