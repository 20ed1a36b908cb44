/*
 * Typed list of alert recipients, bound to the default application database or to the one passed
 * in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Emails
{
    [Serializable]
    public class ConfigEmailAlertaList : tblConfigEmailAlertaList<ConfigEmailAlerta>
    {
        public ConfigEmailAlertaList() : base(Sige3AppBase.Database)
        {
        }

        public ConfigEmailAlertaList(Sige3Database database) : base(database)
        {
        }
    }
}
